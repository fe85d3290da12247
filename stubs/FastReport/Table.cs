// Stand-in for FastReport.Table: table objects of a .frx template; a cell is a text object.
namespace FastReport.Table
{
    public class TableObject : ReportComponentBase { }

    public class TableCell : TextObject { }
}
