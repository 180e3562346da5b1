/*
 * JNI delegate signature: environment, Java this and one object handle; returns nothing.
 */
using System;

unsafe delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr native__this, IntPtr p0);
