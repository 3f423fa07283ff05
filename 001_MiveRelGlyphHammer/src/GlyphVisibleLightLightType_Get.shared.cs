/*
 * Returns the lightType of a connected VisibleLight. Each call to lightType_GetData fetches the
 * light anew, so the plug reflects the current input; an inactive light socket raises
 * GlyphInvalidDataException instead of returning a value.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(LightType))]
    [GlyphNode("VisibleLight/LightType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightType_Get")]
    public class GlyphVisibleLightLightType_Get : GlyphNoOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(LightType), "lightType_GetData", true, "lightType", false, false)]
		public GlyphDataPlug lightTypePlug;
		
		/// <summary>
		/// The result is the enum boxed as object, for example LightType.Spot when a spot light is
		/// connected.
		/// </summary>
		public object lightType_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            return _refTarget.lightType;
        }

        public override string GetTooltip()
        {
            return "lightType\r\n\r\nLight type.\r\n\r\n";
        }
    }
}
