using System;

/// <summary>
/// Native callback shape: JNI environment, class handle, one float argument, no result.
/// </summary>
internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
