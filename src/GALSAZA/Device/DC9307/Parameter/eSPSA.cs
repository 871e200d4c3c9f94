/*
 * Maps the output names Out00 to Out22 onto explicit integer codes that are out of sequence. For
 * example, Out00 is 2 and Out08 is 0.
 */
#region Using Directives


#endregion Using Directives

namespace GALSAZA.Device.DC9307.Parameter
{
    /// <summary>
    /// Casting to int yields the listed code, not the position, so Out02 casts to 28. Codes 14 to
    /// 19 have no name.
    /// </summary>
    enum eSPSA
    {
        Out00				=	2,
        Out01			=	11,
        Out02			=	28,
        Out03			=	 3,
        Out04			=	 4,
        Out05			=	 5,
        Out06			=	 6,
        Out07			=	 7,
        Out08			=	 0,
        Out09			=	 1,
        Out10			=	27,
        Out11			=	26,
        Out12			=	25,
        Out13			=	24,
        Out14			=	23,
        Out15			=	22,
        Out16			=	21,
        Out17			=	20,
        Out18			=	 8,
        Out19			=	 9,
        Out20			=	10,
        Out21			=	12,
        Out22			=	13
    };
}
