/*
 * Tests the SQL extension's element classes through the same calls a loader and a writer make:
 * typed properties or SetAttribute by name, AddChild and CreateChild, RemoveChild, and OutputXml.
 * Each test builds a few elements and then checks property values, parent links, thrown
 * exceptions, or the exact XML string produced by the Xml helper. Set feeds name/value pairs
 * through ISetAttributes. Xml serializes a single element into a string. No state is shared
 * between tests, so they can run in any order.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Microsoft.Tools.WindowsInstallerXml.Extensions.Serialize.Sql;
    using Microsoft.Tools.WindowsInstallerXml.Serialize;
    using Xunit;

    /// <summary>
    /// The element classes as a caller uses them, with stubs/ in place of the host's types.
    /// </summary>
    public class SqlDatabaseTests
    {
        /// <summary>
        /// The expected strings add this namespace only on the outermost element. Children written
        /// inside it inherit the namespace, so they carry no xmlns of their own.
        /// </summary>
        private const string Ns = " xmlns=\"http://schemas.microsoft.com/wix/SqlExtension\"";

        [Fact]
        public void WritesDatabaseWithChildrenInSchemaOrder()
        {
            SqlDatabase database = new SqlDatabase();
            database.Id = "Db";
            database.Server = "localhost";
            database.CreateOnInstall = YesNoType.yes;
            database.ConfirmOverwrite = YesNoType.no;
            SqlLogFileSpec log = new SqlLogFileSpec();
            log.Filename = "db.ldf";
            SqlFileSpec file = new SqlFileSpec();
            file.Size = "10MB";
            SqlString first = new SqlString();
            first.Id = "S1";
            SqlString second = new SqlString();
            second.Id = "S2";
            // Children are added in a mixed order: log, S1, file, script, S2. The file spec is
            // moved ahead of the log file spec, while strings and scripts keep their order
            // relative to each other.
            database.AddChild(log);
            database.AddChild(first);
            database.AddChild(file);
            database.AddChild(new SqlScript());
            database.AddChild(second);

            Assert.Equal(
                "<SqlDatabase Id=\"Db\" Server=\"localhost\" CreateOnInstall=\"yes\" ConfirmOverwrite=\"no\"" + Ns + ">"
                + "<SqlFileSpec Size=\"10MB\" /><SqlLogFileSpec Filename=\"db.ldf\" /><SqlString Id=\"S1\" />"
                + "<SqlScript /><SqlString Id=\"S2\" /></SqlDatabase>",
                Xml(database));
            // The Children collection itself is reordered, not just the written XML.
            Assert.Equal(new Type[] { typeof(SqlFileSpec), typeof(SqlLogFileSpec), typeof(SqlString), typeof(SqlScript), typeof(SqlString) }, database.Children.Cast<object>().Select(child => child.GetType()));
        }

        [Fact]
        public void WritesStringAndScriptPointingAtTheirDatabase()
        {
            SqlString sqlString = new SqlString();
            sqlString.SqlDb = "Db";
            sqlString.SQL = "DROP TABLE T";
            sqlString.RollbackOnUninstall = YesNoType.yes;
            sqlString.Sequence = 12;
            SqlScript script = new SqlScript();
            script.SqlDb = "Db";
            script.BinaryKey = "Bin";
            script.ExecuteOnReinstall = YesNoType.no;
            script.Sequence = 3;

            // SQL is written before SqlDb even though it was set after it. Attribute order comes
            // from the class, not from the order the properties were set.
            Assert.Equal("<SqlString SQL=\"DROP TABLE T\" SqlDb=\"Db\" RollbackOnUninstall=\"yes\" Sequence=\"12\"" + Ns + " />", Xml(sqlString));
            Assert.Equal("<SqlScript SqlDb=\"Db\" BinaryKey=\"Bin\" ExecuteOnReinstall=\"no\" Sequence=\"3\"" + Ns + " />", Xml(script));
        }

        [Fact]
        public void SetsAttributesByNameParsingYesNoAndSequence()
        {
            SqlDatabase database = new SqlDatabase();
            // "perhaps" is neither yes nor no, so CreateOnReinstall becomes IllegalValue, and the
            // expected XML omits that attribute entirely.
            Set(database, "Database", "Orders", "DropOnUninstall", "yes", "ContinueOnError", "no", "CreateOnReinstall", "perhaps");
            SqlString sqlString = new SqlString();
            Set(sqlString, "User", "U", "ExecuteOnUninstall", "no", "RollbackOnInstall", "perhaps", "Sequence", "7");
            SqlScript script = new SqlScript();
            // "-2" parses as a negative Sequence and is written back unchanged.
            Set(script, "Id", "Sc", "ContinueOnError", "yes", "ExecuteOnInstall", "perhaps", "Sequence", "-2");

            Assert.Equal("Orders", database.Database);
            Assert.Equal(YesNoType.yes, database.DropOnUninstall);
            Assert.Equal(YesNoType.no, database.ContinueOnError);
            Assert.Equal(YesNoType.IllegalValue, database.CreateOnReinstall);
            Assert.Equal("<SqlDatabase Database=\"Orders\" DropOnUninstall=\"yes\" ContinueOnError=\"no\"" + Ns + " />", Xml(database));
            Assert.Equal(YesNoType.IllegalValue, sqlString.RollbackOnInstall);
            Assert.Equal(7, sqlString.Sequence);
            Assert.Equal("<SqlString User=\"U\" ExecuteOnUninstall=\"no\" Sequence=\"7\"" + Ns + " />", Xml(sqlString));
            Assert.Equal(YesNoType.IllegalValue, script.ExecuteOnInstall);
            Assert.Equal("<SqlScript Id=\"Sc\" ContinueOnError=\"yes\" Sequence=\"-2\"" + Ns + " />", Xml(script));
        }

        [Fact]
        public void CreatesChildrenByName()
        {
            // CreateChild is called through the interface, as a loader would call it. Each of the
            // four known names yields a new element of the matching type.
            ICreateChildren database = new SqlDatabase();

            Assert.IsType<SqlFileSpec>(database.CreateChild("SqlFileSpec"));
            Assert.IsType<SqlLogFileSpec>(database.CreateChild("SqlLogFileSpec"));
            Assert.IsType<SqlScript>(database.CreateChild("SqlScript"));
            Assert.IsType<SqlString>(database.CreateChild("SqlString"));
        }

        [Fact]
        public void HoldsChildrenAndTakesThemOut()
        {
            SqlDatabase database = new SqlDatabase();
            SqlString first = new SqlString();
            SqlScript script = new SqlScript();
            SqlString second = new SqlString();
            database.AddChild(first);
            database.AddChild(script);
            database.AddChild(second);

            // Adding a child sets its ParentElement. Indexing by type returns only the children of
            // that type, in the order they were added.
            Assert.Same(database, first.ParentElement);
            Assert.Equal(new object[] { first, second }, database[typeof(SqlString)].Cast<object>());

            // Removing a child clears its parent link and drops it from both Children and the XML
            // output.
            database.RemoveChild(script);

            Assert.Null(script.ParentElement);
            Assert.Equal(new object[] { first, second }, database.Children.Cast<object>());
            Assert.Equal("<SqlDatabase" + Ns + "><SqlString /><SqlString /></SqlDatabase>", Xml(database));
        }

        [Fact]
        public void RefusesBadNamesChildrenAndWriters()
        {
            SqlDatabase database = new SqlDatabase();
            SqlDatabase nested = new SqlDatabase();

            // An empty name and a null name both raise ArgumentNullException for "name".
            Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => ((ISetAttributes)database).SetAttribute(string.Empty, "x")).ParamName);
            Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => ((ISetAttributes)new SqlString()).SetAttribute(null, "x")).ParamName);
            Assert.Equal("childName", Assert.Throws<ArgumentNullException>(() => ((ICreateChildren)database).CreateChild(string.Empty)).ParamName);
            // A name with no matching child type raises InvalidOperationException, and the message
            // quotes that name.
            Assert.Equal("SqlTable is not a valid child name.", Assert.Throws<InvalidOperationException>(() => ((ICreateChildren)database).CreateChild("SqlTable")).Message);
            Assert.Throws<ArgumentNullException>(() => database.AddChild(null));
            // A database cannot hold another database. The refused add leaves the nested element
            // unparented and the database's children empty.
            Assert.Contains("SqlDatabase", Assert.Throws<ArgumentException>(() => database.AddChild(nested)).Message);
            Assert.Null(nested.ParentElement);
            Assert.Empty(database.Children);
            Assert.Equal("writer", Assert.Throws<ArgumentNullException>(() => database.OutputXml(null)).ParamName);
        }

        /// <summary>
        /// Arguments are read two at a time as a name followed by its value, and each pair is
        /// applied in the order given.
        /// </summary>
        private static void Set(ISetAttributes element, params string[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                element.SetAttribute(namesAndValues[i], namesAndValues[i + 1]);
            }
        }

        private static string Xml(ISchemaElement element)
        {
            StringWriter text = new StringWriter();
            // Disposing the writer at the end of the using block flushes it into text, so ToString
            // sees the complete element. OmitXmlDeclaration keeps the XML declaration out of the
            // result, so expected strings start at the element tag.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                element.OutputXml(writer);
            }

            return text.ToString();
        }
    }
}
