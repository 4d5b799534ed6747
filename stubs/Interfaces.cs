// Stand-in for the host installer toolset's Serialize interfaces, which this project can't have as a
// package: only the members that the element classes in src/ implement and call.
namespace Microsoft.Tools.WindowsInstallerXml.Serialize
{
    using System;
    using System.Collections;
    using System.Xml;

    /// <summary>
    /// An element of the schema, which writes itself as XML.
    /// </summary>
    public interface ISchemaElement
    {
        /// <summary>
        /// Gets or sets the parent of this element.
        /// </summary>
        ISchemaElement ParentElement { get; set; }

        /// <summary>
        /// Writes this element as XML.
        /// </summary>
        /// <param name="writer">Writer to write to.</param>
        void OutputXml(XmlWriter writer);
    }

    /// <summary>
    /// An element whose attributes can be set by their names.
    /// </summary>
    public interface ISetAttributes
    {
        /// <summary>
        /// Sets an attribute by its name.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <param name="value">Value of the attribute.</param>
        void SetAttribute(string name, string value);
    }

    /// <summary>
    /// An element that holds child elements.
    /// </summary>
    public interface IParentElement
    {
        /// <summary>
        /// Gets the children of this element.
        /// </summary>
        IEnumerable Children { get; }

        /// <summary>
        /// Gets the children of this element of the given type.
        /// </summary>
        /// <param name="childType">Type of children to return.</param>
        IEnumerable this[Type childType] { get; }

        /// <summary>
        /// Adds a child to this element.
        /// </summary>
        /// <param name="child">Child to add.</param>
        void AddChild(ISchemaElement child);

        /// <summary>
        /// Removes a child from this element.
        /// </summary>
        /// <param name="child">Child to remove.</param>
        void RemoveChild(ISchemaElement child);
    }

    /// <summary>
    /// An element that creates its children by their names.
    /// </summary>
    public interface ICreateChildren
    {
        /// <summary>
        /// Creates a new child element by its name.
        /// </summary>
        /// <param name="childName">Name of the child to create.</param>
        /// <returns>The new child element.</returns>
        ISchemaElement CreateChild(string childName);
    }
}
