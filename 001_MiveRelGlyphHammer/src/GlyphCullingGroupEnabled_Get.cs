/*
 * Read-only counterpart of the Enabled setter node, sharing its CullingGroup/Enabled path but
 * marked by the Enabled_Get signature. It reports the group's enabled flag through the plug getter
 * enabled_GetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CullingGroup))]  // Single data
	[GlyphSupportsSocket(typeof(bool))]  // Single data
	[GlyphNode("CullingGroup/Enabled", 100, 100, functionSignature="Enabled_Get")] 		
	public class GlyphCullingGroupEnabled_Get : GlyphNoOp 
	{
		public CullingGroup _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

				
		[GlyphDataPlug(typeof(bool), "enabled_GetData", true, "enabled", false, false)]  // getdata plug
		public GlyphDataPlug enabledPlug;
		public object enabled_GetData()
		{
			// The group is fetched again on each read, so the value follows the current
			// connection. With nothing connected, this throws instead of reporting false.
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CullingGroup>();
			return _refTarget.enabled;
		}
		
		public override string GetTooltip() { return "enabled" + "\r\n" +
		"\r\n" +
		"Pauses culling group execution." + "\r\n" +
		"\r\n"; }
	} //class
} //namespace
