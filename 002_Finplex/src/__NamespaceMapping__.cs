/*
 * Delegate types for void JNI callbacks that take three, one or no pointer arguments.
 */
using System;

internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
