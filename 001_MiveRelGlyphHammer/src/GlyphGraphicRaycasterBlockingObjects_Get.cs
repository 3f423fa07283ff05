/*
 * Exposes the blockingObjects setting of a GraphicRaycaster as a read-only graph node. The
 * raycaster arrives through the priority socket, and the data plug names blockingObjects_GetData
 * as the method that supplies its value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
/*
        =============== GraphicRaycaster/BlockingObjects ===============
 */

[GlyphSupportsPlug(typeof(GraphicRaycaster))]
[GlyphSupportsSocket(typeof(GraphicRaycaster.BlockingObjects))]
[GlyphNode("UI/GraphicRaycaster/BlockingObjects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlockingObjects_Get") ]
public class GlyphGraphicRaycasterBlockingObjects_Get : GlyphNoOp
{
	public GraphicRaycaster _refTarget;

	[GlyphDataSocket(typeof(GraphicRaycaster), true, "GraphicRaycaster", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(GraphicRaycaster.BlockingObjects), "blockingObjects_GetData", true, "blockingObjects", false, false)]
	public GlyphDataPlug blockingObjectsPlug;

	/// <summary>
	/// Throws GlyphInvalidDataException when the raycaster socket is inactive. Otherwise it reads
	/// the raycaster again on every call, caches it in _refTarget, and returns the enum boxed as an
	/// object.
	/// </summary>
	public object blockingObjects_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<GraphicRaycaster>();
		return _refTarget.blockingObjects;
	} 

	public override string GetTooltip() { return "blockingObjects\r\n\r\nType of objects that will block graphic raycasts.\r\n\r\n";}
}
}
