// Stand-in for the marshalling delegate types that the binding build generates for JNI callbacks
// (_JniMarshal_<argument letters>_<return letter>; P/L = handle, I = int, J = long, Z = bool,
// F = float, D = double, V = void).
using System;

public delegate IntPtr _JniMarshal_PPD_L (IntPtr p0, IntPtr p1, double p2);
public delegate void _JniMarshal_PPD_V (IntPtr p0, IntPtr p1, double p2);
public delegate void _JniMarshal_PPF_V (IntPtr p0, IntPtr p1, float p2);
public delegate void _JniMarshal_PPIIII_V (IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5);
public delegate void _JniMarshal_PPIII_V (IntPtr p0, IntPtr p1, int p2, int p3, int p4);
public delegate int _JniMarshal_PPII_I (IntPtr p0, IntPtr p1, int p2, int p3);
public delegate long _JniMarshal_PPII_J (IntPtr p0, IntPtr p1, int p2, int p3);
public delegate IntPtr _JniMarshal_PPII_L (IntPtr p0, IntPtr p1, int p2, int p3);
public delegate void _JniMarshal_PPII_V (IntPtr p0, IntPtr p1, int p2, int p3);
public delegate IntPtr _JniMarshal_PPILL_L (IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4);
public delegate int _JniMarshal_PPIL_I (IntPtr p0, IntPtr p1, int p2, IntPtr p3);
public delegate IntPtr _JniMarshal_PPIL_L (IntPtr p0, IntPtr p1, int p2, IntPtr p3);
public delegate int _JniMarshal_PPI_I (IntPtr p0, IntPtr p1, int p2);
public delegate IntPtr _JniMarshal_PPI_L (IntPtr p0, IntPtr p1, int p2);
public delegate void _JniMarshal_PPI_V (IntPtr p0, IntPtr p1, int p2);
public delegate void _JniMarshal_PPJ_V (IntPtr p0, IntPtr p1, long p2);
public delegate void _JniMarshal_PPLIF_V (IntPtr p0, IntPtr p1, IntPtr p2, int p3, float p4);
public delegate void _JniMarshal_PPLIIII_V (IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4, int p5, int p6);
public delegate void _JniMarshal_PPLII_V (IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4);
public delegate void _JniMarshal_PPLI_V (IntPtr p0, IntPtr p1, IntPtr p2, int p3);
public delegate bool _JniMarshal_PPLLFF_Z (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, float p4, float p5);
public delegate void _JniMarshal_PPLLLI_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, int p5);
public delegate void _JniMarshal_PPLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
public delegate void _JniMarshal_PPLZ_V (IntPtr p0, IntPtr p1, IntPtr p2, bool p3);
public delegate IntPtr _JniMarshal_PPL_L (IntPtr p0, IntPtr p1, IntPtr p2);
public delegate void _JniMarshal_PPL_V (IntPtr p0, IntPtr p1, IntPtr p2);
public delegate bool _JniMarshal_PPL_Z (IntPtr p0, IntPtr p1, IntPtr p2);
public delegate void _JniMarshal_PPZIIII_V (IntPtr p0, IntPtr p1, bool p2, int p3, int p4, int p5, int p6);
public delegate void _JniMarshal_PPZ_V (IntPtr p0, IntPtr p1, bool p2);
public delegate double _JniMarshal_PP_D (IntPtr p0, IntPtr p1);
public delegate float _JniMarshal_PP_F (IntPtr p0, IntPtr p1);
public delegate int _JniMarshal_PP_I (IntPtr p0, IntPtr p1);
public delegate long _JniMarshal_PP_J (IntPtr p0, IntPtr p1);
public delegate IntPtr _JniMarshal_PP_L (IntPtr p0, IntPtr p1);
public delegate void _JniMarshal_PP_V (IntPtr p0, IntPtr p1);
public delegate bool _JniMarshal_PP_Z (IntPtr p0, IntPtr p1);
