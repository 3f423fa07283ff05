/*
 * Exposes a VisibleLight's flags as a data plug. flags_GetData runs each time the plug is read: it
 * checks that the light socket is active, throws GlyphInvalidDataException if it is not, stores
 * the fetched light in _refTarget and returns its flags as an object.
 */
using System;
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(VisibleLightFlags))]
    [GlyphNode("VisibleLight/Flags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Flags_Get")]
    public class GlyphVisibleLightFlags_Get : GlyphNoOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        /// <summary>
        /// Plug type and getter name must agree with flags_GetData below.
        /// </summary>
        [GlyphDataPlug(typeof(VisibleLightFlags), "flags_GetData", true, "flags", false, false)]
		public GlyphDataPlug flagsPlug;
		
		public object flags_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            return _refTarget.flags;
        }

        public override string GetTooltip()
        {
            return "flags\r\n\r\nLight flags, see VisibleLightFlags.\r\n\r\n";
        }
    }
}
