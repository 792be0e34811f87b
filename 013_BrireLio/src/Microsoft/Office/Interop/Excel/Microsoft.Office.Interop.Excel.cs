/*
 * Declares the slice of Excel's COM automation interfaces that this program calls, so charts,
 * workbooks and worksheets can be driven from managed code. The enums cross the COM boundary as
 * plain integers. Each interface is bound by its GUID, and each member by its DispId. Object-typed
 * parameters marshal as VARIANTs, and omitted optional ones go out as missing values.
 * LCIDConversion marks where the runtime adds the locale ID that the managed signature leaves out.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// TypeIdentifier makes this enum equivalent to the type with the same scope and name
    /// elsewhere, so those two strings must stay unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlRowCol")]
    public enum XlRowCol
    {
        xlColumns = 2,
        xlRows = 1,
    }
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlTickMark")]
    public enum XlTickMark
    {
        xlTickMarkCross = 4,
        xlTickMarkInside = 2,
        /// <summary>
        /// Excel reads these members as raw integers, so every value here, including the negative
        /// one, must match Excel's own constant.
        /// </summary>
        xlTickMarkNone = -4142,
        xlTickMarkOutside = 3,
    }
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlTimeUnit")]
    public enum XlTimeUnit
    {
        xlDays = 0,
        xlMonths = 1,
        xlYears = 2,
    }
    /// <summary>
    /// ComImport with this GUID lets the runtime cast an Excel chart object to this interface
    /// through QueryInterface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("000208D6-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface _Chart
    {
        /// <summary>
        /// LCIDConversion(2) places the locale ID third, after Type and AxisGroup. Omitting Type
        /// sends a missing VARIANT, and AxisGroup defaults to the primary group. The IDispatch
        /// result must be cast by the caller.
        /// </summary>
        [LCIDConversion(2)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Axes(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type,
            [In] XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary
        );
        ChartTitle ChartTitle
        {
            // A position of 0 means the locale ID is the only argument this getter passes.
            [LCIDConversion(0)]
            [DispId(81)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        bool HasLegend
        {
            [LCIDConversion(0)]
            [DispId(53)]
            get;
            [LCIDConversion(0)]
            [DispId(53)]
            [param: In]
            set;
        }
        bool HasTitle
        {
            [DispId(54)]
            [LCIDConversion(0)]
            get;
            [LCIDConversion(0)]
            [DispId(54)]
            [param: In]
            set;
        }
        PlotArea PlotArea
        {
            [LCIDConversion(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(85)]
            get;
        }
        [DispId(68)]
        [LCIDConversion(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SeriesCollection([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// ChartType and PlotBy carry no LCIDConversion, so their accessors send no locale
        /// argument.
        /// </summary>
        XlChartType ChartType
        {
            [DispId(1400)]
            get;
            [DispId(1400)]
            [param: In]
            set;
        }
        XlRowCol PlotBy
        {
            [DispId(202)]
            get;
            [DispId(202)]
            [param: In]
            set;
        }
        /// <summary>
        /// Source goes over as an interface pointer. PlotBy is a VARIANT, so it takes an XlRowCol
        /// value or can be left out.
        /// </summary>
        [DispId(1413)]
        void SetSourceData([In, MarshalAs(UnmanagedType.Interface)] Range Source, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PlotBy);
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("000208DA-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface _Workbook
    {
        Sheets Sheets
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(485)]
            get;
        }
        /// <summary>
        /// With twelve managed parameters, LCIDConversion(12) places the locale ID last. Each
        /// object argument left out is sent as missing. AccessMode is a plain enum, so it falls
        /// back to xlNoChange.
        /// </summary>
        [LCIDConversion(12)]
        [DispId(1925)]
        void SaveAs(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileFormat,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object CreateBackup,
            [In, Optional, DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object ConflictResolution,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextCodepage,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextVisualLayout,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local
        );
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("000208D8-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface _Worksheet
    {
        Application Application
        {
            [DispId(148)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The name crosses as a BSTR both when read and when assigned.
        /// </summary>
        string Name
        {
            [DispId(110)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(110)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [LCIDConversion(1)]
        [DispId(235)]
        void Select([In, Optional, MarshalAs(UnmanagedType.Struct)] object Replace);
        Range Cells
        {
            [DispId(238)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The result comes back as a raw IDispatch object, which callers must cast to the type
        /// they expect.
        /// </summary>
        [DispId(1060)]
        [LCIDConversion(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ChartObjects([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// C# reaches this as sheet[cell1, cell2], while COM and other languages see a property
        /// named Range under DispId 197. Cell2 may be left out, in which case only Cell1 is passed.
        /// </summary>
        [IndexerName("Range")]
        Range this[
            [In, MarshalAs(UnmanagedType.Struct)] object Cell1,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell2] { [DispId(197)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
