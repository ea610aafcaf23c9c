/*
 * Opens tests/Book.xlsx read-only, builds the model from its first worksheet, and checks one
 * address, one column-index, one header-name and one missing-cell lookup; the process exit code is
 * the number of failed checks.
 */
#:project ../src/CellReading.csproj
using DocumentFormat.OpenXml.Packaging;
using Dial.ExcelLibrary.CellReading;
using Dial.ExcelLibrary.Modeling;

using var document = SpreadsheetDocument.Open("tests/Book.xlsx", false);
ExcelLibraryModel model = new() { WorkbookPart = document.WorkbookPart, Worksheet = document.WorkbookPart.WorksheetParts.First().Worksheet };
CellReader reader = new();
string value;
int passed = new[]
{
	reader.TryGetCellValue("A3", out value, model) && value == "Pear",
	reader.TryGetCellValue(27, 3, out value, model) && value == "12",
	reader.TryGetCellValue("Stock", 2, out value, model) && value == "7",
	!reader.TryGetCellValue("", out value, model),
}.Count(ok => ok);
Console.WriteLine($"{passed} passed, {4 - passed} failed");
return 4 - passed;
