/*
 * Reads a cell's text from the worksheet held in an ExcelLibraryModel. Column-index and
 * header-name lookups both become an "A1"-style address, which is compared with every cell's
 * reference; the result is true only when such a cell exists. Shared-string cells are resolved
 * through the workbook's shared string table.
 */
using System.Linq;
using DocumentFormat.OpenXml.Spreadsheet;
using Dial.ExcelLibrary.CellReading.Abstractions;
using Dial.ExcelLibrary.Modeling;

namespace Dial.ExcelLibrary.CellReading
{
	public class CellReader : ICellReader
	{
		/// <summary>
		/// Index 27 becomes "AA", so (27, 3) reads "AA3".
		/// </summary>
		public bool TryGetCellValue(uint columnIndex, uint rowIndex, out string cellValue, ExcelLibraryModel excelLibraryModel) =>
			TryGetCellValue(GetColumnLetters(columnIndex) + rowIndex, out cellValue, excelLibraryModel);

		public bool TryGetCellValue(string headerName, uint rowIndex, out string cellValue, ExcelLibraryModel excelLibraryModel) =>
			TryGetCellValue(GetColumnIndexFromHeaderName(headerName, excelLibraryModel) ?? 0, rowIndex, out cellValue, excelLibraryModel);

		public bool TryGetCellValue(string excelAddress, out string cellValue, ExcelLibraryModel excelLibraryModel) =>
			(cellValue = excelLibraryModel.Worksheet.Descendants<Cell>().Where(c => c.CellReference == excelAddress)
				.Select(c => GetCellValueAccordingToDataType(c, excelLibraryModel)).FirstOrDefault()) != null;

		/// <summary>
		/// For shared strings the stored text is an index into the shared string table, not the
		/// text itself.
		/// </summary>
		private string GetCellValueAccordingToDataType(Cell cell, ExcelLibraryModel excelLibraryModel) =>
			cell.DataType?.Value == CellValues.SharedString
				? excelLibraryModel.WorkbookPart.SharedStringTablePart.SharedStringTable.ElementAt(int.Parse(cell.CellValue.Text)).InnerText
				: cell.CellValue?.Text ?? cell.InnerText;

		/// <summary>
		/// Searches only the first row; the letters of a matching reference fold in base 26, so
		/// "AB1" gives 1*26 + 2 = 28.
		/// </summary>
		private uint? GetColumnIndexFromHeaderName(string headerName, ExcelLibraryModel excelLibraryModel) =>
			excelLibraryModel.Worksheet.Descendants<Row>().FirstOrDefault()?.Elements<Cell>()
				.FirstOrDefault(c => GetCellValueAccordingToDataType(c, excelLibraryModel) == headerName)?.CellReference.Value
				.TakeWhile(char.IsLetter).Aggregate(0u, (index, letter) => index * 26 + letter - 'A' + 1);

		private static string GetColumnLetters(uint columnIndex) =>
			columnIndex == 0 ? "" : GetColumnLetters((columnIndex - 1) / 26) + (char)('A' + (columnIndex - 1) % 26);
	}
}
