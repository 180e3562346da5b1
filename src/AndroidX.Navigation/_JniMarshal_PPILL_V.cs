/*
 * JNI delegate signature: environment, Java this, an int and two object handles; returns nothing.
 */
using System;

unsafe delegate void _JniMarshal_PPILL_V (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, global::System.IntPtr p1, global::System.IntPtr p2);
