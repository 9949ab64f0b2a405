// A plain stand-in for Microsoft.Office.Interop.Excel (Excel's COM interop), which Servis_things/RadnoBrisi.cs
// reads a workbook through. Excel itself is a host program that can't run here (there is no COM on Mono), so the
// code's own Activator.CreateInstance of Excel fails and RadnoBrisi reports its error; these are only the members
// it calls, so that it compiles.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Workbooks
    {
        _Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad);
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface _Worksheet
    {
        Range UsedRange { get; }
    }

    public interface Range
    {
        Range Cells { get; }
        Range this[object RowIndex, object ColumnIndex] { get; }
        object Value2 { get; }
    }
}
