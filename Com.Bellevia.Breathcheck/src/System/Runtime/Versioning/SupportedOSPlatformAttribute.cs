/*
 * Declares an internal attribute for marking supported OS platforms. Its constructor takes a
 * platform name and stores nothing.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
    /// <summary>
    /// Conditional on a symbol named NEVER, so applications of this attribute are left out of the
    /// assembly metadata unless that symbol is defined where they are applied.
    /// </summary>
    [Conditional("NEVER")]
    [AttributeUsage(
        AttributeTargets.Assembly |
        AttributeTargets.Class |
        AttributeTargets.Constructor |
        AttributeTargets.Event |
        AttributeTargets.Method |
        AttributeTargets.Module |
        AttributeTargets.Property |
        AttributeTargets.Struct,
        AllowMultiple = true, Inherited = false
        )]
    sealed internal class SupportedOSPlatformAttribute : Attribute
    {
        #region Constructors
        public SupportedOSPlatformAttribute(string platformName)
        {
        }
	#endregion
    }
}
