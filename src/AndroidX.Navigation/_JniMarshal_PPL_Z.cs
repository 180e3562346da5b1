/*
 * JNI delegate signature: environment, Java this and one object handle; returns bool.
 */
using System;

unsafe delegate bool _JniMarshal_PPL_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, IntPtr p0);
