/*
 * Lists every combination of six value kinds, four colours and a bold flag, giving 48 cell types.
 */
namespace GALSAZA.Reporting.ExcelOpenXml
{
    /// <summary>
    /// Members get implicit uint values from 0 in declaration order, so inserting or reordering one
    /// renumbers every later member; each kind takes a block of eight, so FloatWhite is 32.
    /// </summary>
    public enum eExcelCellType : uint
    {
        DateWhite,
        DateDarkGreen,
        DateLightGreen,
        DateGrey,
        /// <summary>
        /// Bold variants repeat the colour order four places after the plain ones, so DateWhiteBold
        /// is 4 and DateGreyBold is 7.
        /// </summary>
        DateWhiteBold,
        DateDarkGreenBold,
        DateLightGreenBold,
        DateGreyBold,

        InlineStringWhite,
        InlineStringDarkGreen,
        InlineStringLightGreen,
        InlineStringGrey,
        InlineStringWhiteBold,
        InlineStringDarkGreenBold,
        InlineStringLightGreenBold,
        InlineStringGreyBold,

        SharedStringWhite,
        SharedStringDarkGreen,
        SharedStringLightGreen,
        SharedStringGrey,
        SharedStringWhiteBold,
        SharedStringDarkGreenBold,
        SharedStringLightGreenBold,
        SharedStringGreyBold,

        BooleanWhite,
        BooleanDarkGreen,
        BooleanLightGreen,
        BooleanGrey,
        BooleanWhiteBold,
        BooleanDarkGreenBold,
        BooleanLightGreenBold,
        BooleanGreyBold,

        FloatWhite,
        FloatDarkGreen,
        FloatLightGreen,
        FloatGrey,
        FloatWhiteBold,
        FloatDarkGreenBold,
        FloatLightGreenBold,
        FloatGreyBold,

        /// <summary>
        /// The last block runs from IntegerWhite at 40 to IntegerGreyBold at 47.
        /// </summary>
        IntegerWhite,
        IntegerDarkGreen,
        IntegerLightGreen,
        IntegerGrey,
        IntegerWhiteBold,
        IntegerDarkGreenBold,
        IntegerLightGreenBold,
        IntegerGreyBold
    }
}
