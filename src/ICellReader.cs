using Dial.ExcelLibrary.Modeling;

namespace Dial.ExcelLibrary.CellReading.Abstractions
{
	public interface ICellReader
	{
		/// <summary>
		/// Indices are unsigned, so negative positions cannot be passed; the bool result reports
		/// whether the read succeeded and cellValue holds the text.
		/// </summary>
		bool TryGetCellValue(uint columnIndex, uint rowIndex, out string cellValue, ExcelLibraryModel excelLibraryModel);

		bool TryGetCellValue(string headerName, uint rowIndex, out string cellValue, ExcelLibraryModel excelLibraryModel);

		/// <summary>
		/// Gets a cell value
		/// </summary>
		/// <param name="excelAddress">The excel cell address like 'A1', 'B2', 'AA23'...</param>
		/// <param name="cellValue">Result of the read operation</param>
		/// <returns>true if the cell was read, false otherwise</returns>
		bool TryGetCellValue(string excelAddress, out string cellValue, ExcelLibraryModel excelLibraryModel);
	}
}
