/*
 * JNI delegate signature: environment, Java this and an int; returns an object handle.
 */
using System;

unsafe delegate IntPtr _JniMarshal_PPI_L (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0);
