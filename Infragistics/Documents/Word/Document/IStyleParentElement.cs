namespace Infragistics.Documents.Word.Document
{
}
