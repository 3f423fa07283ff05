/*
 * Changes the lightType of a VisibleLight. Execute guards on the required light socket, copies the
 * light, refreshes local_lightType from lightTypeSocket when that socket is active, assigns it,
 * and then calls base.Execute to continue. Downstream nodes read the edited light through
 * ResultGetData.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight), typeof(LightType))]
    [GlyphNode("VisibleLight/LightType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LightType_Set")]
    public class GlyphVisibleLightLightType : GlyphOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleLight), "ResultGetData", true, "VisibleLight")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Defaults to the LightType enum's zero value; when the lightType socket is inactive, this
		/// stored value, not the light's own type, ends up on the output.
		/// </summary>
		public LightType local_lightType;
		
        [GlyphDataSocket(typeof(LightType), true, "lightType", "local_lightType", false, true, false)]
		public GlyphDataSocket lightTypeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			if (lightTypeSocket.isItemActive)
			{
				local_lightType = lightTypeSocket.GetData<LightType>();
			}
			
			_refTarget.lightType = local_lightType;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "lightType\r\n\r\nLight type.\r\n\r\n";
        }
    }
}
