/*
 * JNI delegate signature: environment, Java this and three object handles; returns nothing.
 */
using System;

unsafe delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr native__this, IntPtr p0, IntPtr p1, IntPtr p2);
