using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Xml;

namespace XmlToDataSet
{
    /// <summary>
    /// Helper functions for navigating the XML content of XLSX data.
    /// </summary>
    public class XLSX
    {
        #region Element Iterator

        /// <summary>
        /// Enables iteration of an element's children elements by utilizing the 
        /// built-in .NET enum interfaces. While a child element could be found 
        /// easier with XPath that requires also the use of a .NET XPathNavigator.
        /// This is just a simple iterator for elements. XSLX data is encoded in 
        /// XML thus an XmlNode can be used to traverse the XLSX content model.
        /// </summary>
        public class ElementIterator : System.Collections.IEnumerable, IDisposable
        {
            private System.Xml.XmlNode parent;
            private string localName;

            /// <summary>
            /// Collects all matching child elements of a parent, filtered by an 
            /// element name (LocalName without namespace prefix),  so the 
            /// caller can iterate over them via IEnumerable.GetEnumerator().
            /// </summary>        
            /// <param name="parent">Node for whose child element shall be found.</param>
            /// <param name="localName">Local Name of a child element whose shall be returned, or null for any.</param>
            public ElementIterator(System.Xml.XmlNode parent, string localName)
            {
                this.parent = parent;
                this.localName = localName;
            }

            /// <summary>
            /// Returns an enumator for the nodes child elements. If a localName 
            /// was provided only elements of that name will be returned.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                // A fresh enumerator over the live ChildNodes is built on each call, so the
                // iterator can be walked repeatedly and sees later changes to the parent.
                return new ElementIterator.Enumerator(this.parent.ChildNodes, this.localName);
            }

            /// <summary>
            /// Holds no resources; it exists so callers can wrap the iterator in a using block.
            /// </summary>
            public void Dispose()
            {
                // nothing to do
            }

            /// <summary>
            /// Enumerator that implements an element-filtered IEnumerator on top of XmlNodeList.
            /// </summary>
            private class Enumerator : System.Collections.IEnumerator
            {
                private IEnumerator iterator;
                private string localName;

                public Enumerator(XmlNodeList list, string localName)
                {
                    this.iterator = list.GetEnumerator();
                    this.localName = localName;
                }

                public void Reset()
                {
                    this.iterator.Reset();
                }

                /// <summary>
                /// Only meaningful after MoveNext returned true; it then always holds an element
                /// whose name matched the filter.
                /// </summary>
                public Object Current
                {
                    get
                    {
                        return this.iterator.Current;
                    }
                }

                /// <summary>
                /// Skips text, comment and whitespace nodes and, when a name is given, elements of
                /// other names. The match is by local name only, so elements from different
                /// namespaces with the same local name all match.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.iterator.MoveNext())
                    {
                        XmlNode node = (XmlNode)this.iterator.Current;
                        if (node.NodeType == XmlNodeType.Element)
                        {
                            if ((localName == null) || (localName == node.LocalName))
                                return true;
                        }
                    }
                    // The underlying list is exhausted; Current must not be used after this.
                    return false;
                }
            }
        }
        #endregion
        #region XML Nodes and Child Elements
        /// <summary>
        /// Gets a child elements from the node by local name. If the child is
        /// not found an exception is thrown, so that the caller can make
        /// unconditional use of the child element.
        /// </summary>
        public static XmlElement GetChildElement(XmlNode parent, string localName)
        {
            // The message has no space before "not", so it reads e.g. "Child element rownot found
            // in parent node sheetData".
            XmlElement node = XLSX.FindChildElement(parent, localName);
            if (node == null)
            {
                throw new Exception("Child element " + localName + "not found in parent node " + parent.LocalName);
            }
            return node;
        }

        /// <summary>
        /// Returns a child element of a parent node by its local name. If the 
        /// child was not found null will be returned.
        /// </summary>
        public static XmlElement FindChildElement(XmlNode parent, string localName)
        {
            // Returns the first matching element in document order; later duplicates are ignored.
            // A null localName never matches an element, unlike the iterator where null means any.
            foreach (XmlNode node in parent.ChildNodes)
            {
                if ((node.NodeType == XmlNodeType.Element) && (node.LocalName == localName))
                    return (XmlElement)node;
            }
            return null;
        }

        /// <summary>
        /// Gathers all child elements of a specific name into an element list
        /// that enables C#'s iterator pattern to enumerate specific nodes.
        /// </summary>
        public static ElementIterator GetChildElements(XmlNode parent, string localName)
        {
            // No children are collected here; filtering happens lazily during enumeration.
            return new ElementIterator(parent, localName);
        }

        /// <summary>
        /// Gathers all child elements of a specific name into an element list
        /// that enables C#'s iterator pattern to enumerate specific nodes.
        /// </summary>
        public static ElementIterator GetChildElements(XmlNode parent)
        {
            // A null name makes the enumerator return every child element.
            return new ElementIterator(parent, null);
        }
        #endregion
    }
}
