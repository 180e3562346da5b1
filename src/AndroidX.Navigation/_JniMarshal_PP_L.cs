/*
 * JNI delegate signature: environment and Java this only; returns an object handle.
 */
using System;

unsafe delegate IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr native__this);
