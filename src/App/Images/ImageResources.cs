using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace App.Images
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class ImageResources
    {
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ImageResources()
		{
		}

		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("App.Images.ImageResources", typeof(ImageResources).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return resourceCulture;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				resourceCulture = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap01()
		{
			return (Bitmap)ResourceManager.GetObject("home");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap02()
		{
			return (Bitmap)ResourceManager.GetObject("home01");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string LoadString01()
		{
			return ResourceManager.GetString("LastUpdate", Culture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap03()
		{
			return (Bitmap)ResourceManager.GetObject("link");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap04()
		{
			return (Bitmap)ResourceManager.GetObject("mail");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string LoadString02()
		{
			return ResourceManager.GetString("notSupport", Culture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap05()
		{
			return (Bitmap)ResourceManager.GetObject("txtBlack");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap06()
		{
			return (Bitmap)ResourceManager.GetObject("txtOrange");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap07()
		{
			return (Bitmap)ResourceManager.GetObject("txtRed");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap08()
		{
			return (Bitmap)ResourceManager.GetObject("txtWhite");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap09()
		{
			return (Bitmap)ResourceManager.GetObject("wifi0");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap10()
		{
			return (Bitmap)ResourceManager.GetObject("wifi");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string LoadString03()
		{
			return ResourceManager.GetString("Version");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Icon LoadIcon01()
		{
			return (Icon)ResourceManager.GetObject("$this");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap11()
		{
			return (Bitmap)ResourceManager.GetObject("home");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap12()
		{
			return (Bitmap)ResourceManager.GetObject("home01");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap13()
		{
			return (Bitmap)ResourceManager.GetObject("link");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap14()
		{
			return (Bitmap)ResourceManager.GetObject("mail");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap15()
		{
			return (Bitmap)ResourceManager.GetObject("txtBlack");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap16()
		{
			return (Bitmap)ResourceManager.GetObject("txtOrange");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap17()
		{
			return (Bitmap)ResourceManager.GetObject("txtRed");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap18()
		{
			return (Bitmap)ResourceManager.GetObject("txtWhite");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap19()
		{
			return (Bitmap)ResourceManager.GetObject("wifi0");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap20()
		{
			return (Bitmap)ResourceManager.GetObject("wifi");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap21()
		{
			return (Bitmap)ResourceManager.GetObject("eyeOn");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string LoadString04()
		{
			return ResourceManager.GetString("smtpServer");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap22()
		{
			return (Bitmap)ResourceManager.GetObject("sw_off");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap23()
		{
			return (Bitmap)ResourceManager.GetObject("sw_on");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap24()
		{
			return (Bitmap)ResourceManager.GetObject("wifi0");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap25()
		{
			return (Bitmap)ResourceManager.GetObject("wifi");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap26()
		{
			return (Bitmap)ResourceManager.GetObject("home01");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string LoadString05()
		{
			return ResourceManager.GetString("aboutLastUpdate", Culture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap27()
		{
			return (Bitmap)ResourceManager.GetObject("dragItem");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap28()
		{
			return (Bitmap)ResourceManager.GetObject("exclamation");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap29()
		{
			return (Bitmap)ResourceManager.GetObject("reduceSize");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap LoadBitmap30()
		{
			return (Bitmap)ResourceManager.GetObject("wifiYellow");
		}
    }
}
