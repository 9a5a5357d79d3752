/*
 * Declares a license record type, a static holder that creates one shared instance of it, a static
 * helper class of runtime checks, and two enums for storage kind and license status. LicenseState
 * pairs each private field with a Get and a Set method and adds static helpers over untyped
 * objects. As written, every getter returns a fixed value and every setter has an empty body, so
 * nothing set through one call shows up in a later read. LicenseManager2 and RuntimeChecks each
 * prepare their static state in a static constructor. That constructor runs once, before the first
 * use of the type.
 */
namespace LicenseCore
{
    using Licensing;
    using Licensing2;
    using Storage;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Holds one license's data in private fields, with Get and Set methods for each. No method
    /// here reads or writes those fields, so every read gives the same answer no matter what was
    /// set before.
    /// </summary>
    internal class LicenseState
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create an instance;
        /// LicenseManager2's static constructor makes one. NoInlining, used on every method here,
        /// stops the JIT from inlining the call, so each call stays a real frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal LicenseState()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseStatus GetStatus()
        {
            // default(LicenseStatus) is the member with value 0, NotChecked, so this always
            // reports NotChecked.
            return default(LicenseStatus);
        }

        /// <summary>
        /// The body is empty, so the value is dropped; calling SetStatus(Licensed) and then
        /// GetStatus() still gives NotChecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStatus(LicenseStatus value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseStatus GetLastStatus()
        {
            // Also NotChecked (0), the same as GetStatus and GetPendingStatus, so the three
            // statuses can never be told apart.
            return default(LicenseStatus);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLastStatus(LicenseStatus value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseStatus GetPendingStatus()
        {
            return default(LicenseStatus);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPendingStatus(LicenseStatus value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorageKind GetStorage()
        {
            // default(StorageKind) is 0, which is Inbuilt.
            return default(StorageKind);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStorage(StorageKind value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetActive()
        {
            // Every bool getter in this class returns true. A caller testing several flags
            // therefore sees GetIsActivated, GetIsBlocked and GetIsExpired all true at once.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetActive(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSerialNumber()
        {
            // Returns an empty string rather than null, so string methods on the result do not
            // throw. The same holds for GetUserName and GetMachineId.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSerialNumber(string value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime GetInstallDate()
        {
            // default(DateTime) is DateTime.MinValue, the smallest value the type can hold.
            // Subtracting a day from it throws ArgumentOutOfRangeException.
            return default(DateTime);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetInstallDate(DateTime value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsActivated()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsActivated(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsRegistered()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsRegistered(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetUsageCount()
        {
            // Every int getter here returns 0. With GetUsageCount and GetMaxUsage both 0, a test
            // such as count < max is 0 < 0 and comes out false.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUsageCount(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMaxUsage()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaxUsage(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetWarningDays()
        {
            // Adding 0 warning days or 0 grace days (from the next getter) to a date leaves that
            // date unchanged.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetWarningDays(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetGraceDays()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGraceDays(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsOffline()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsOffline(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsBlocked()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsBlocked(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetErrorCode()
        {
            // Always 0, whatever SetErrorCode was given.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetErrorCode(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsSynced()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsSynced(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetAttemptCount()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAttemptCount(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMajorVersion()
        {
            // Together with GetMinorVersion this reads as version 0.0 in every case.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMajorVersion(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMinorVersion()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMinorVersion(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetHasFeature()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetHasFeature(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsExpired()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsExpired(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUserName()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUserName(string value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsVerified()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsVerified(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetMachineId()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMachineId(string value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SortedList GetProperties()
        {
            // Returns null rather than an empty SortedList. Callers must check for null before
            // indexing or counting, or they get a NullReferenceException.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProperties(SortedList value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsLoaded()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsLoaded(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsLocked()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsLocked(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsDirty()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsDirty(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsPrimary()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsPrimary(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsSecure()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsSecure(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsTimed()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsTimed(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetIsStale()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetIsStale(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRetryCount()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRetryCount(int value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetState()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime CurrentDate()
        {
            // Returns DateTime.MinValue, not the system clock. Subtracting GetInstallDate() from
            // it gives TimeSpan.Zero.
            return default(DateTime);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Record(object entry)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLicenseValid()
        {
            // Returns true without looking at any status, field or argument.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNetworkAvailable()
        {
            // Returns true without checking any network.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSession()
        {
            // Returns null, so any member call on the result throws NullReferenceException.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Combine(object first, object second)
        {
            // Both arguments are ignored and null comes back; Merge, Compare, Pick, Join and the
            // other object helpers below do the same.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCompatible()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Merge(object first, object second, bool flag)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Compare(object first, object second)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Matches(object first, object second, object third, object fourth)
        {
            // All four arguments are ignored; the result is true for any inputs, null included.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetRuntimeType(object value)
        {
            // Returns null, so calling a Type member on the result throws NullReferenceException.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Unwrap(object value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeHash(object value)
        {
            // Every input gets hash 0, so a table keyed on this value puts every entry in the same
            // bucket.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEmpty(object value)
        {
            // Reports empty for every input, including objects that hold data.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Clone(object value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Pick(object first, object second)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveFolder(Environment.SpecialFolder folder)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Bind(object target, object source, object state)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateEmpty()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Wrap(object value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Join(object first, object second)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Extract(object source, object key)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Transform(object input, object key, object state)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Assign(object target, object key, object value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Discard(object value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static uint Measure(object first, object second, object third)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Select(object source, object key)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyRange(object source, object destination, int offset, int count)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Release(object value)
        {
        }

        /// <summary>
        /// None of the private fields below is assigned anywhere in this class, so each keeps its
        /// type's default: false, 0, null, DateTime.MinValue, or the 0 member of its enum.
        /// </summary>
        private DateTime installDate;
        private bool isActivated;
        private bool isRegistered;
        private int usageCount;
        private int maxUsage;
        private int warningDays;
        private int graceDays;
        private int errorCode;
        private bool isOffline;
        private bool isBlocked;
        private int attemptCount;
        private bool isSynced;
        private int majorVersion;
        private int minorVersion;
        private int retryCount;
        private bool hasFeature;
        private bool isExpired;
        private bool isVerified;
        private string userName;
        private SortedList properties;
        private LicenseStatus status;
        private LicenseStatus lastStatus;
        private LicenseStatus pendingStatus;
        private StorageKind storage;
        private bool active;
        private string serialNumber;
        private bool isLoaded;
        private bool isLocked;
        private bool isDirty;
        private bool isPrimary;
        private bool isSecure;
        private bool isTimed;
        private bool isStale;
        private string machineId;
        /// <summary>
        /// Unlike the private fields, this one is internal, so other code in the assembly can read
        /// or replace it directly, without any Get or Set method.
        /// </summary>
        internal LicenseHelper.LicenseRecord licenseSource;
    }
}

namespace LicenseAccess
{
    using LicenseCore;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Keeps one LicenseState in a static field and offers static reads and writes of license bytes
    /// and files. All of its methods return fixed values or do nothing.
    /// </summary>
    internal class LicenseManager2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseManager2()
        {
        }

        /// <summary>
        /// Returns null rather than reading the instance field set by the static constructor, so
        /// callers must check for null before using the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LicenseState GetInstance()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetInstance(LicenseState value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ReadLicenseBytes()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveFile(string path)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteBytes(byte[] data)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            // The token is never read. default(RuntimeTypeHandle) has Value equal to IntPtr.Zero
            // for every token.
            return default(RuntimeTypeHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAttached()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValidHost()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Process(object value)
        {
        }

        static LicenseManager2()
        {
            Initialize();
            instance = new LicenseState();
        }

        /// <summary>
        /// Filled only by the static constructor; no method here sets it again or reads it.
        /// </summary>
        private static LicenseState instance;
    }
}

namespace SystemChecks
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A static set of environment checks and key-building helpers. Its only state is cachedName,
    /// set by the static constructor.
    /// </summary>
    internal class RuntimeChecks
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeChecks()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSupported()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetName()
        {
            // Returns an empty string, and cachedName is never read or written here.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildKey(bool first, bool second, bool third, bool fourth, bool fifth, bool sixth)
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRunning()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasValue(string value)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Report(object value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAvailable()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsConnected()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveHandle(int token)
        {
            return default(RuntimeTypeHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ResolveType(RuntimeTypeHandle handle)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Compute(bool first, bool second, bool third, bool fourth, bool fifth, bool sixth)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Reset()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Log(object value)
        {
        }

        static RuntimeChecks()
        {
            Reset();
            cachedName = "";
        }

        /// <summary>
        /// Internal, static and writable, so any code in the assembly can change it, and every
        /// reader sees the change.
        /// </summary>
        internal static string cachedName;
    }
}

namespace Storage
{
    using System.Reflection;

    /// <summary>
    /// Members are numbered explicitly as 0, 1 and 2. default(StorageKind) is Inbuilt, and casting
    /// an integer such as 3 still compiles even though it names no member.
    /// </summary>
    internal enum StorageKind
    {
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        Inbuilt = 0,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        ExternalAssembly = 1,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        HDD = 2
    }
}

namespace Licensing2
{
    using System.Reflection;

    /// <summary>
    /// Eight members numbered 0 through 7. default(LicenseStatus) is NotChecked, which is what
    /// LicenseState's status getters return. A cast from an integer outside 0 to 7 still compiles,
    /// so incoming numbers need Enum.IsDefined before they are treated as a known status.
    /// </summary>
    internal enum LicenseStatus
    {
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        NotChecked = 0,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        Licensed = 1,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        EvaluationMode = 2,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        EvaluationExpired = 3,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        LicenseFileNotFound = 4,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        HardwareNotMatched = 5,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        InvalidSignature = 6,
        [Obfuscation(StripAfterObfuscation = false, Exclude = true)]
        ServerValidationFailed = 7
    }
}
