/*
 * JNI delegate signature: environment, Java this, an int and two bools, the last marshaled as one
 * byte; returns bool.
 */
using System;

unsafe delegate bool _JniMarshal_PPIZZ_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, bool p1, [global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
