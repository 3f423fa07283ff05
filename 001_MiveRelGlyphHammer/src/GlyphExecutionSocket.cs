/*
 * An execution input that collects every plug linked into it, so several flows can converge on one
 * node. Linking holds no duplicates, and the socket is active while any plug is linked.
 */
using System;
using System.Collections.Generic;

namespace MiveRel.GlyphHammer
{
    public class GlyphExecutionSocket : GlyphSocket
    {
        private List<GlyphExecutionPlug> _plugs;

        public List<GlyphExecutionPlug> plugs
        {
            get { return _plugs; }
        }

        public void AddPlug(GlyphExecutionPlug plug)
        {
            // A plug already in the list is not added again, so one link never counts twice.
            if (!plugs.Contains(plug))
            {
                plugs.Add(plug);
            }
        }

        public void RemovePlug(GlyphExecutionPlug plug)
        {
            if (_plugs.Contains(plug))
            {
                _plugs.Remove(plug);
            }
        }

        public GlyphExecutionSocket() : base()
        {
            _plugs = new List<GlyphExecutionPlug>();
        }

        public override bool CanConnect(GlyphConnector connector)
        {
            return connector is GlyphExecutionPlug;
        }

        public override bool isItemActive
        {
            get
            {
                return plugs.Count > 0;
            }
        }
    }
}
