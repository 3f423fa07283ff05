/*
 * Reports a Joint's massScale through a float data plug; the class does not override Execute. The
 * plug attribute names massScale_GetData as the source. Each call re-reads the Joint socket,
 * stores the joint in _refTarget and returns massScale boxed as object. Every read therefore
 * tracks the joint connected at that moment.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint) })]
	[GlyphSupportsSocketAttribute(new Type[] {typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/Joint/MassScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MassScale_Get")]
	public class GlyphJointMassScale_Get : GlyphNoOp
	{
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket; 
		
		//On Get - Return Single  with data member name = massScale
		[GlyphDataPlugAttribute(typeof(System.Single ), "massScale_GetData", true, "massScale", false, false)]
		public GlyphDataPlug massScalePlug;
		public object massScale_GetData()
		{
		    // An inactive Joint socket throws instead of returning a scale for a joint that is not
		    // there.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			return _refTarget.massScale;
		}
		//massScale
		public override string GetTooltip()
		{
			return
			"massScale\r\n" +
			"\r\n" +
			"The scale to apply to the inverse mass and inertia tensor of the body prior to solving the constraints.\r\n" +
			"\r\n" +
			"";
		}
	
	}
}
