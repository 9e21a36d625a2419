/*
 * Checks three file formats. A DataTable is saved as an OpenXml spreadsheet and read back with the
 * spreadsheet SDK. The update manifest is written and read back with XmlSerializer. A Dilios XML
 * database is read into its object model. Each test works through a temp file or an in-memory
 * string and asserts on both the written form and what comes back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Garsalin.OpenXml;
using Xunit;

public class DataFileTests
{
    [Fact]
    public void DataTableIsWrittenAsASpreadsheet()
    {
        var table = new DataTable("Hours");
        table.Columns.Add("Task", typeof(string));
        // The sheet's header shows the column's caption, Hours, rather than its name c1, as the
        // header row assertion expects.
        table.Columns.Add("c1", typeof(double)).Caption = "Hours";
        table.Rows.Add("Design", 1.5);
        // DBNull is written as a cell that has no value, as the last assertion checks.
        table.Rows.Add("Design", DBNull.Value);
        new DataSet().Tables.Add(table);
        var path = Path.GetTempFileName();
        table.SaveOpenXml(path);

        using (var document = SpreadsheetDocument.Open(path, false))
        {
            var workbookPart = document.WorkbookPart;
            var sheet = workbookPart.Workbook.Descendants<Sheet>().Single();
            // The sheet is named after the table.
            Assert.Equal("Hours", sheet.Name.Value);
            var strings = workbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().Select(i => i.Text.Text).ToArray();
            // The shared string table holds each distinct text once, in order of first use. The
            // headers come first, and both Design cells point at the single Design entry.
            Assert.Equal(new[] { "Task", "Hours", "Design" }, strings);
            var rows = ((WorksheetPart)workbookPart.GetPartById(sheet.Id)).Worksheet.Descendants<Row>().ToArray();
            // A shared-string cell stores an index into that table, while other cells store their
            // value directly. A cell with no value yields null.
            Func<Cell, string> text = c => c.DataType != null && c.DataType.Value == CellValues.SharedString ? strings[int.Parse(c.CellValue.Text)] : c.CellValue?.Text;
            Assert.Equal(new[] { "Task", "Hours" }, rows[0].Elements<Cell>().Select(text));
            // A cell reference is the column letter followed by the row number, and row 1 is the
            // header.
            Assert.Equal(new[] { "A2", "B2" }, rows[1].Elements<Cell>().Select(c => c.CellReference.Value));
            Assert.Equal(new[] { "Design", "1.5" }, rows[1].Elements<Cell>().Select(text));
            // The third row is the DBNull row, so its last cell carries no value.
            Assert.Null(text(rows[2].Elements<Cell>().Last()));
        }
        File.Delete(path);
    }

    /// <summary>
    /// Serializes the value to text, lets the caller inspect the XML, and then deserializes the
    /// same text. Each test thus checks the written form and the object read back.
    /// </summary>
    static T RoundTrip<T>(T value, Action<XElement> checkXml)
    {
        var serializer = new XmlSerializer(typeof(T));
        var writer = new StringWriter();
        serializer.Serialize(writer, value);
        checkXml(XElement.Parse(writer.ToString()));
        return (T)serializer.Deserialize(new StringReader(writer.ToString()));
    }

    [Fact]
    public void UpdateManifestIsWrittenAndReadBack()
    {
        // FromThisInstance describes the running program. The XML is expected to have a root named
        // u and a c element with short attributes: r for revision 18 and n for the name Core.
        var manifest = RoundTrip(Artemis.DataStore.UpdateManifest.FromThisInstance(), xml =>
        {
            Assert.Equal("u", xml.Name.LocalName);
            Assert.Equal("18", xml.Element("c").Attribute("r").Value);
            Assert.Equal("Core", xml.Element("c").Attribute("n").Value);
        });
        var older = new Artemis.DataStore.UpdateManifest { Components = new[] { new Artemis.DataStore.UpdateManifestComponent { Name = "Core", Revision = 17 } } };
        // IsNewerThan lists the components whose revision is higher than the other manifest's.
        // Core at 18 against 17 yields Core, and 17 against 18 yields nothing.
        Assert.Equal(new[] { "Core" }, manifest.IsNewerThan(older));
        Assert.Empty(older.IsNewerThan(manifest));
    }

    [Fact]
    public void DiliosDatabaseIsReadIntoItsObjects()
    {
        var path = Path.GetTempFileName();
        // Names and values are carried in attributes, while notes are element text, as for the
        // profile, the task and the first time.
        File.WriteAllText(path,
@"<config>
  <profile name='Work' rate='Standard' sortOrder='Descending' clientAccessKey='6f1c2a3e-0000-4000-8000-000000000001'>Profile notes
    <rate name='Standard' charge='50' blocks='4' symbol='$' />
    <customField name='Client' />
    <task name='Design' complete='2010-03-04T05:06:07' estimate='10' taskForceId='12'>Task notes
      <customValue name='Client' value='Acme' />
      <time start='2010-03-01T09:00:00' end='2010-03-01T10:30:00'>First sitting</time>
      <time start='2010-03-02T09:00:00' end='2010-03-02T09:15:00' />
    </task>
  </profile>
</config>");
        Artemis.Dilios.Objects.Config import;
        using (var reader = new StreamReader(path))
            import = (Artemis.Dilios.Objects.Config)new XmlSerializer(typeof(Artemis.Dilios.Objects.Config)).Deserialize(reader);
        File.Delete(path);

        var profile = import.Profiles.Single();
        Assert.Equal("Work", profile.Name);
        Assert.Equal(Artemis.Dilios.Objects.SortOrder.Descending, profile.SortOrder);
        Assert.Equal(new Guid("6f1c2a3e-0000-4000-8000-000000000001"), profile.ClientAccessKey);
        // The rate's charge attribute is read into HourlyCharge.
        Assert.Equal(50, profile.Rates.Single().HourlyCharge);
        Assert.Equal("Client", profile.CustomFields.Single().Name);
        var task = profile.Tasks.Single();
        Assert.Equal("Design", task.Name);
        Assert.Equal(12, task.TaskForceId);
        Assert.Equal(new DateTime(2010, 3, 4, 5, 6, 7), task.Complete);
        Assert.Equal("Acme", task.CustomValues.Single().Value);
        // The first time runs from 09:00 to 10:30, which is 90 minutes.
        Assert.Equal(TimeSpan.FromMinutes(90), task.Times[0].EndTime - task.Times[0].StartTime);
        Assert.Equal("First sitting", task.Times[0].Notes);
    }
}
