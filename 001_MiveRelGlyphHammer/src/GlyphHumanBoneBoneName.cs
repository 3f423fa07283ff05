/*
 * Graph node that sets boneName on a HumanBone and passes the changed bone on through its result
 * plug. Execute requires a connected HumanBone and takes the name from its socket, keeping
 * local_boneName otherwise. It writes the name into _refTarget and continues via GlyphOp.Execute;
 * ResultGetData then returns _refTarget.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (HumanBone), typeof (string)} )]
	[GlyphNodeAttribute("Animation/HumanBone/BoneName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BoneName_Set" )]
	public class GlyphHumanBoneBoneName : GlyphOp 
	{
		public        HumanBone          _refTarget;
		[GlyphDataSocketAttribute(typeof(HumanBone), true, "HumanBone", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(HumanBone), "ResultGetData", true, "HumanBone")]
		public GlyphDataPlug result;
	    public        string             local_boneName;
	    [GlyphDataSocketAttribute(typeof (string), true, "boneName", "local_boneName", false, true, false) ]
	    public        GlyphDataSocket    boneNameSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        // HumanBone is a struct, so this is a copy: the name change below affects only
	        // _refTarget, and later nodes must read the updated bone from the result plug.
	        _refTarget = _refTargetSocket.GetData<HumanBone>();
	        if(boneNameSocket.isItemActive)
	        {
	            local_boneName = boneNameSocket.GetData<string>();
	        }
	        _refTarget.boneName = local_boneName;
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "boneName\r\n\r\nThe name of the bone to which the Mecanim human bone is mapped.\r\n\r\n";
		}
	}
}
