/*
 * Exposes a Joint's enablePreprocessing flag as a bool data plug; the class has no Execute
 * override. Reads go to enablePreprocessing_GetData, as named in the plug attribute. It re-reads
 * the Joint socket each time, stores the joint in _refTarget and returns the flag boxed as object.
 * Each read therefore reflects the present connection.
 */
using System;
using UnityEngine;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Boolean) })]
	[GlyphNodeAttribute("Physics/Joint/EnablePreprocessing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnablePreprocessing_Get")]
	public class GlyphJointEnablePreprocessing_Get : GlyphNoOp
	{
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Boolean  with data member name = enablePreprocessing
		[GlyphDataPlugAttribute(typeof(System.Boolean ), "enablePreprocessing_GetData", true, "enablePreprocessing", false, false)]
		public GlyphDataPlug enablePreprocessingPlug;
		public object enablePreprocessing_GetData()
		{
		    // Throws for an inactive Joint socket instead of returning false for a joint that is
		    // not there.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			return _refTarget.enablePreprocessing;
		}
		//enablePreprocessing
		public override string GetTooltip()
		{
			return
			"enablePreprocessing\r\n" +
			"\r\n" +
			"Toggle preprocessing for this joint.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
