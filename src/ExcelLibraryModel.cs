/*
 * Carries the workbook part and worksheet that CellReader's lookups read from.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Dial.ExcelLibrary.Modeling
{
	public class ExcelLibraryModel
	{
		public WorkbookPart WorkbookPart { get; set; }

		public Worksheet Worksheet { get; set; }
	}
}
