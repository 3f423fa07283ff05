/*
 * Base type for every graph node. It owns lists of its execution and data plugs and sockets,
 * carries category, signature and comment data for display, and defines the Execute contract
 * GlyphGraph uses. Execute returns the execution plugs the graph should follow next; the base
 * version throws, so runnable nodes override it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public class GlyphNode : GlyphGraphItem
    {
        private PropertyName _propName;

        public PropertyName propName
        {
            get
            {
                // default(PropertyName) means not yet computed. The value is built on first read
                // and then cached, so later changes to name or category do not change it.
                if (_propName == default(PropertyName))
                {
                    if (this.Is<GlyphVariableContainer>())
                    {
                        _propName = new PropertyName(this.As<GlyphVariableContainer>().variablePlug.type.Name);
                    }
                    else
                    {
                        // For example, category "Debug" and name "Log" give "Debug/Log". Variable
                        // containers use their plug type's name instead.
                        _propName = new PropertyName(category + "/" + name);
                    }
                }
                return _propName;
            }
        }

        public List<GlyphExecutionPlug> executionPlugs;
        public List<GlyphExecutionSocket> executionSockets;
        public List<GlyphDataPlug> dataPlugs;
        public List<GlyphDataSocket> dataSockets;

        [SerializeField]
        protected string _category;

        public virtual string category
        {
            get
            {
                return _category;
            }
            set
            {
                _category = value;
            }
        }

        [SerializeField]
        protected string _funcSignature;

        public virtual string funcSignature
        {
            get
            {
                return _funcSignature;
            }
            set
            {
                _funcSignature = value;
            }
        }

        public bool wasConnected;
        public bool wasDisconnected;

        [SerializeField]
        protected bool _showComment;

        public bool showComment
        {
            get
            {
                return _showComment;
            }
            set
            {
                _showComment = value;
            }
        }

        [SerializeField]
        protected string _comment;

        public string comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        /// <summary>
        /// Subclasses can rely on all four connector lists being non-null from construction.
        /// </summary>
        public GlyphNode()
        {
            executionPlugs = new List<GlyphExecutionPlug>();
            executionSockets = new List<GlyphExecutionSocket>();
            dataPlugs = new List<GlyphDataPlug>();
            dataSockets = new List<GlyphDataSocket>();
        }

        public virtual void OnInitialize()
        {

        }

        public virtual void OnDuplicate(GlyphNode node)
        {

        }

        public virtual GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Runs when GlyphGraph.Execute reaches a node that does not override this; GlyphGraph
            // catches it and sets hasError.
            throw new Exception("Execute function not implemented");
        }

        protected GlyphExecutionPlug[] BuildExecutionPlugArray(params GlyphExecutionPlug[] plugs)
        {
            // Returns the arguments as given, null elements included; GlyphGraph.Execute skips
            // null plugs.
            return plugs;
        }

        public virtual string GetTooltip()
        {
            return string.Empty;
        }

        public virtual string GetDocumentationURL()
        {
            return "http://miverel.com/docs/glyph-compendium/";
        }

        public virtual string GetCodeSample()
        {
            return "void FunctionName()\r\n{\r\n    // code here\r\n}";
        }
    }
}
