namespace Example
{
    using System;
    using System.Xml;
    using Microsoft.Tools.WindowsInstallerXml.Extensions.Serialize.Sql;
    using Microsoft.Tools.WindowsInstallerXml.Serialize;

    /// <summary>
    /// Reads a SqlDatabase from an XML file, as a host does, and writes it back to standard output.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Loads the file named by the one argument, builds its elements by name, and writes them as XML.
        /// </summary>
        /// <param name="args">The path of the XML file.</param>
        /// <returns>0, or 1 when the library raised an error.</returns>
        public static int Main(string[] args)
        {
            XmlDocument document = new XmlDocument();
            document.Load(args[0]);
            SqlDatabase database = new SqlDatabase();
            try
            {
                SetAttributes(database, document.DocumentElement);
                foreach (XmlElement source in document.DocumentElement.SelectNodes("*"))
                {
                    ISchemaElement child = ((ICreateChildren)database).CreateChild(source.LocalName);
                    SetAttributes((ISetAttributes)child, source);
                    database.AddChild(child);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                database.OutputXml(writer);
            }

            Console.WriteLine();
            return 0;
        }

        private static void SetAttributes(ISetAttributes element, XmlElement source)
        {
            foreach (XmlAttribute attribute in source.Attributes)
            {
                element.SetAttribute(attribute.LocalName, attribute.Value);
            }
        }
    }
}
