/*
 * JNI delegate signature: environment and Java this only; returns bool.
 */
using System;

unsafe delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this);
