/*
 * JNI delegate signature: environment, Java this and an int; returns nothing.
 */
using System;

unsafe delegate void _JniMarshal_PPI_V (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0);
