// Stand-in for the host installer toolset's ElementCollection, which this project can't have as a
// package: only the members that the element classes in src/ call, doing the real work.
namespace Microsoft.Tools.WindowsInstallerXml.Serialize
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The children of an element, each held under the item that takes its type, and enumerated in the
    /// order in which they are written.
    /// </summary>
    public class ElementCollection : IEnumerable
    {
        private CollectionType collectionType;
        private List<object> items = new List<object>();
        private List<KeyValuePair<ISchemaElement, object>> entries = new List<KeyValuePair<ISchemaElement, object>>();

        /// <summary>
        /// Creates an empty collection.
        /// </summary>
        /// <param name="collectionType">Whether the items are a choice or a sequence.</param>
        public ElementCollection(CollectionType collectionType)
        {
            this.collectionType = collectionType;
        }

        /// <summary>
        /// How the items of a collection stand to each other.
        /// </summary>
        public enum CollectionType
        {
            /// <summary>Elements are written in the order in which they were added.</summary>
            Choice,

            /// <summary>Elements are written item by item, in the order of the items.</summary>
            Sequence,
        }

        /// <summary>
        /// Adds an item that takes elements of its type.
        /// </summary>
        /// <param name="item">Item to add.</param>
        public void AddItem(CollectionItem item)
        {
            this.items.Add(item);
        }

        /// <summary>
        /// Adds a nested collection, which counts as one item and takes what its own items take.
        /// </summary>
        /// <param name="collection">Collection to add.</param>
        public void AddCollection(ElementCollection collection)
        {
            this.items.Add(collection);
        }

        /// <summary>
        /// Adds an element under the item that takes its type.
        /// </summary>
        /// <param name="element">Element to add.</param>
        public void AddElement(ISchemaElement element)
        {
            object item = this.items.Find(candidate => Takes(candidate, element.GetType()));
            if (null == item)
            {
                throw new ArgumentException(element.GetType().Name + " is not a valid child of this collection.", "element");
            }

            ElementCollection collection = item as ElementCollection;
            if (null != collection)
            {
                collection.AddElement(element);
            }

            this.entries.Add(new KeyValuePair<ISchemaElement, object>(element, item));
        }

        /// <summary>
        /// Removes an element wherever it stands.
        /// </summary>
        /// <param name="element">Element to remove.</param>
        public void RemoveElement(ISchemaElement element)
        {
            int index = this.entries.FindIndex(entry => entry.Key == element);
            if (0 <= index)
            {
                ElementCollection collection = this.entries[index].Value as ElementCollection;
                if (null != collection)
                {
                    collection.RemoveElement(element);
                }

                this.entries.RemoveAt(index);
            }
        }

        /// <summary>
        /// Gets the elements of the given type, in the order in which they are written.
        /// </summary>
        /// <param name="childType">Type of elements to return.</param>
        public IEnumerable Filter(Type childType)
        {
            foreach (ISchemaElement element in this)
            {
                if (childType.IsInstanceOfType(element))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Gets the elements in the order in which they are written.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return CollectionType.Sequence == this.collectionType ? this.InSequence() : this.InChoice();
        }

        /// <summary>
        /// Tells whether an item, or a nested collection's items, take elements of the given type.
        /// </summary>
        private static bool Takes(object item, Type elementType)
        {
            ElementCollection collection = item as ElementCollection;
            if (null != collection)
            {
                return collection.items.Exists(candidate => Takes(candidate, elementType));
            }

            return ((CollectionItem)item).ElementType.IsAssignableFrom(elementType);
        }

        /// <summary>
        /// Gives the elements item by item, in the order of the items.
        /// </summary>
        private IEnumerator InSequence()
        {
            foreach (object item in this.items)
            {
                ElementCollection collection = item as ElementCollection;
                if (null != collection)
                {
                    foreach (ISchemaElement element in collection)
                    {
                        yield return element;
                    }
                }
                else
                {
                    foreach (KeyValuePair<ISchemaElement, object> entry in this.entries.FindAll(entry => entry.Value == item))
                    {
                        yield return entry.Key;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the elements in the order they were added, a nested collection's together where its first was added.
        /// </summary>
        private IEnumerator InChoice()
        {
            List<ElementCollection> written = new List<ElementCollection>();
            foreach (KeyValuePair<ISchemaElement, object> entry in this.entries)
            {
                ElementCollection collection = entry.Value as ElementCollection;
                if (null == collection)
                {
                    yield return entry.Key;
                }
                else if (!written.Contains(collection))
                {
                    written.Add(collection);
                    foreach (ISchemaElement element in collection)
                    {
                        yield return element;
                    }
                }
            }
        }

        /// <summary>
        /// An item of a collection, which takes elements of one type.
        /// </summary>
        public abstract class CollectionItem
        {
            /// <summary>
            /// Creates an item that takes elements of the given type.
            /// </summary>
            /// <param name="elementType">Type of the elements the item takes.</param>
            protected CollectionItem(Type elementType)
            {
                this.ElementType = elementType;
            }

            /// <summary>
            /// Gets the type of the elements the item takes.
            /// </summary>
            public Type ElementType { get; private set; }
        }

        /// <summary>
        /// An item of a sequence.
        /// </summary>
        public class SequenceItem : CollectionItem
        {
            /// <summary>
            /// Creates an item that takes elements of the given type.
            /// </summary>
            /// <param name="elementType">Type of the elements the item takes.</param>
            public SequenceItem(Type elementType)
                : base(elementType)
            {
            }
        }

        /// <summary>
        /// An item of a choice.
        /// </summary>
        public class ChoiceItem : CollectionItem
        {
            /// <summary>
            /// Creates an item that takes elements of the given type.
            /// </summary>
            /// <param name="elementType">Type of the elements the item takes.</param>
            public ChoiceItem(Type elementType)
                : base(elementType)
            {
            }
        }
    }
}
