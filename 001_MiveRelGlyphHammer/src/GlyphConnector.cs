using System;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Base for both ends of a link; plugs are outputs and sockets are inputs, and each subclass
    /// decides through CanConnect which opposite end it may attach to.
    /// </summary>
    public abstract class GlyphConnector : GlyphNodeItem
    {
        protected bool showInputField;
        private bool isArray;
        private bool _hasPriority;

        public bool ShowInputField
        {
            get { return showInputField; }
            set { showInputField = value; }
        }

        public Type type { get; set; }

        public bool isArrayConnector
        {
            get { return isArray; }
            set { isArray = value; }
        }

        /// <summary>
        /// The type that links are matched on. An array connector may be declared with its element
        /// type or with the array type; both stand for an array of that element.
        /// </summary>
        public Type linkType
        {
            get { return isArrayConnector && type != null && type.IsArray ? type.GetElementType() : type; }
        }

        public bool hasPriority
        {
            get { return _hasPriority; }
            set { _hasPriority = value; }
        }

        protected string assemblyQualifiedName = string.Empty;

        public abstract bool CanConnect(GlyphConnector connector);
    }
}
