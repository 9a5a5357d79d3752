// Stand-in for the obfuscator's ObfuscationExclusionAttribute, which can't be had here.
// It holds the two members that the licence runtime's enums set, and does nothing else.
using System;

namespace o
{
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class ObfuscationExclusionAttribute : Attribute
    {
        public bool StripAfterObfuscation { get; set; }

        public bool Exclude { get; set; }
    }
}
