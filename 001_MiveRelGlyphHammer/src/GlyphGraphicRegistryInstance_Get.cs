/*
 * Data-only node with no inputs that exposes the static GraphicRegistry.instance through its plug,
 * read again on each call to instance_GetData.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Singleton instance.
	[GlyphSupportsSocket( typeof(GraphicRegistry))]
	[GlyphNode("UI/GraphicRegistry/Instance", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="Instance_Get")]
	public class GlyphGraphicRegistryInstance_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(GraphicRegistry), "instance_GetData", true, "instance", false, false)]
		public GlyphDataPlug instancePlug;
		public object instance_GetData()
		{
			
			// No socket is checked here, so the node needs no wiring to produce a value.
			return GraphicRegistry.instance;
			
		}

	
		public override string GetTooltip()
		{
			return @"instance

Singleton instance.

" ;
		}
		
	}
}
