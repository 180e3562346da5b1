/*
 * JNI delegate signature: environment, Java this and one bool marshaled as a single byte; returns
 * nothing.
 */
using System;

unsafe delegate void _JniMarshal_PPZ_V (global::System.IntPtr jnienv, global::System.IntPtr native__this, [global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)] bool p0);
