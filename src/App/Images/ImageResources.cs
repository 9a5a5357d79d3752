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
		internal static Bitmap Home()
		{
			return (Bitmap)ResourceManager.GetObject("home");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap Home01()
		{
			return (Bitmap)ResourceManager.GetObject("home01");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string LastUpdate()
		{
			return ResourceManager.GetString("LastUpdate", Culture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap Link()
		{
			return (Bitmap)ResourceManager.GetObject("link");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap Mail()
		{
			return (Bitmap)ResourceManager.GetObject("mail");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string NotSupport()
		{
			return ResourceManager.GetString("notSupport", Culture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap TxtBlack()
		{
			return (Bitmap)ResourceManager.GetObject("txtBlack");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap TxtOrange()
		{
			return (Bitmap)ResourceManager.GetObject("txtOrange");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap TxtRed()
		{
			return (Bitmap)ResourceManager.GetObject("txtRed");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap TxtWhite()
		{
			return (Bitmap)ResourceManager.GetObject("txtWhite");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap Wifi0()
		{
			return (Bitmap)ResourceManager.GetObject("wifi0");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap Wifi()
		{
			return (Bitmap)ResourceManager.GetObject("wifi");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string Version()
		{
			return ResourceManager.GetString("Version");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Icon AppIcon()
		{
			return (Icon)ResourceManager.GetObject("$this");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap EyeOn()
		{
			return (Bitmap)ResourceManager.GetObject("eyeOn");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string SmtpServer()
		{
			return ResourceManager.GetString("smtpServer");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap SwOff()
		{
			return (Bitmap)ResourceManager.GetObject("sw_off");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap SwOn()
		{
			return (Bitmap)ResourceManager.GetObject("sw_on");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static string AboutLastUpdate()
		{
			return ResourceManager.GetString("aboutLastUpdate", Culture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap DragItem()
		{
			return (Bitmap)ResourceManager.GetObject("dragItem");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap Exclamation()
		{
			return (Bitmap)ResourceManager.GetObject("exclamation");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap ReduceSize()
		{
			return (Bitmap)ResourceManager.GetObject("reduceSize");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal static Bitmap WifiYellow()
		{
			return (Bitmap)ResourceManager.GetObject("wifiYellow");
		}
    }
}
