/*
 * Declares an attribute, repeatable on a class, that holds the path of a CSS resource and a load
 * order the caller can set. The path is either given whole or built from a type's namespace plus a
 * resource name, and both constructors reject null arguments.
 */
using System;

namespace CO_Controls
{
#pragma warning disable 1591
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
    public sealed class ClientCssResourceAttribute : Attribute
    {
        private string _resourcePath;
        private int _loadOrder;
        public ClientCssResourceAttribute(Type baseType, string resourceName)
        {
            if (baseType == null)
            {
                throw new ArgumentNullException("baseType");
            }
            if (resourceName == null)
            {
                throw new ArgumentNullException("resourceName");
            }
            // The namespace is everything before the last dot of the full type name: base type
            // A.B.C with name x.css gives A.B.x.css, and a type with no dot in its full name gives
            // .x.css.
            string s = baseType.FullName;
            int i = s.LastIndexOf('.');
            if (i != -1)
            {
                s = s.Substring(0, i);
            }
            else
            {
                s = "";
            }
            _resourcePath = s + "." + resourceName;
        }
        public ClientCssResourceAttribute(string fullResourceName)
        {
            if (fullResourceName == null)
            {
                throw new ArgumentNullException("fullResourceName");
            }
            _resourcePath = fullResourceName;
        }
        public string ResourcePath
        {
            get { return _resourcePath; }
        }
        /// <summary>
        /// Stays zero unless set, and nothing in this class reads it.
        /// </summary>
        public int LoadOrder
        {
            get { return _loadOrder; }
            set { _loadOrder = value; }
        }
    }
}
#pragma warning restore 1591
