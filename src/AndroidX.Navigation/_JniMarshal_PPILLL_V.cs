/*
 * JNI delegate signature: environment, Java this, an int and three object handles; returns
 * nothing.
 */
using System;

unsafe delegate void _JniMarshal_PPILLL_V (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
