/*
 * JNI delegate signature: environment, Java this, an int and a one-byte bool; returns bool.
 */
using System;

unsafe delegate bool _JniMarshal_PPIZ_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, [global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);
