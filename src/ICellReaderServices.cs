/*
 * Declares the services that turn an OpenXml cell into a string by data type, with helpers for
 * shared strings, booleans, dates and finding a column by header name.
 */
using DocumentFormat.OpenXml.Spreadsheet;
using Dial.ExcelLibrary.Modeling;

namespace Dial.ExcelLibrary.CellReading.Abstractions
{
	public interface ICellReaderServices
	{
		string GetCellValueAccordingToDataType(Cell cell, ExcelLibraryModel excelLibraryModel);

		string GetCellValueForSharedString(string value, ExcelLibraryModel excelLibraryModel);

		string GetCellValueForBoolean(string value);

		bool IsDataTypeDate(Cell cell, ExcelLibraryModel excelLibraryModel);

		string GetCellValueForDate(string value);

		/// <summary>
		/// The nullable return lets the lookup report that no column matched.
		/// </summary>
		uint? GetColumnIndexFromHeaderName(string headerName, ExcelLibraryModel excelLibraryModel);
	}
}
