/*
 * JNI delegate signature: environment, Java this, an int and one object handle; returns nothing.
 */
using System;

unsafe delegate void _JniMarshal_PPIL_V (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, global::System.IntPtr p1);
