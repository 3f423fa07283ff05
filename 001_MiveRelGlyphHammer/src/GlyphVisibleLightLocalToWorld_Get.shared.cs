/*
 * Reads the localToWorld matrix of a VisibleLight on demand. localToWorld_GetData fetches the
 * light each time it is called, fails with GlyphInvalidDataException when the socket is inactive,
 * keeps the light in _refTarget and returns the matrix boxed as object.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(Matrix4x4))]
    [GlyphNode("VisibleLight/LocalToWorld", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LocalToWorld_Get")]
    public class GlyphVisibleLightLocalToWorld_Get : GlyphNoOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(Matrix4x4), "localToWorld_GetData", true, "localToWorld", false, false)]
		public GlyphDataPlug localToWorldPlug;
		
		/// <summary>
		/// No value is cached, so reading the plug twice fetches the light twice.
		/// </summary>
		public object localToWorld_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            return _refTarget.localToWorld;
        }

        public override string GetTooltip()
        {
            return "localToWorld\r\n\r\nLight transformation matrix.\r\n\r\n";
        }
    }
}
