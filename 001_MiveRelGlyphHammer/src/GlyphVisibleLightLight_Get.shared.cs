/*
 * Gives access to the Light referenced by a VisibleLight. The plug's getter light_GetData requires
 * the VisibleLight socket to be active, throws GlyphInvalidDataException otherwise, and returns
 * the light member.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(Light))]
    [GlyphNode("VisibleLight/Light", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Light_Get")]
    public class GlyphVisibleLightLight_Get : GlyphNoOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(Light), "light_GetData", true, "light", false, false)]
		public GlyphDataPlug lightPlug;
		
		public object light_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            // Light is a reference type, so this returns the object itself; for a default
            // VisibleLight it is null.
            return _refTarget.light;
        }

        public override string GetTooltip()
        {
            return "light\r\n\r\nAccessor to Light component.\r\n\r\n";
        }
    }
}
