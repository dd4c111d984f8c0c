using System;

internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);

internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);

internal delegate int _JniMarshal_PPLI_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

/// <summary>
/// Takes two references, an int and a float, and returns a reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLIF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, float p3);

internal delegate void _JniMarshal_PPLLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate void _JniMarshal_PPZL_V (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);

internal delegate void _JniMarshal_PPZZ_V (IntPtr jnienv, IntPtr klass, bool p0, bool p1);

internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);

/// <summary>
/// Has the shape a ()F method such as getMaxAspectRatioDifference needs.
/// </summary>
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);

internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

/// <summary>
/// Has the shape of a ()Z method such as areAspectRatiosDifferent or isAutoFocusRequired.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
