/*
 * Writes a float into a Joint's massScale property when the graph executes. Execute requires an
 * active Joint socket and reads the joint from it. It then takes the float socket's value when
 * active, and otherwise reuses whatever local_massScale holds. Joint is a class, so the write
 * changes the live component before base.Execute passes control on.
 */
using System;
using UnityEngine;
using System.Linq;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlugAttribute(new Type[] {typeof(UnityEngine.Joint), typeof(System.Single) })]
	[GlyphNodeAttribute("Physics/Joint/MassScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MassScale_Set")]
	public class GlyphJointMassScale : GlyphOp
	{
	
		public UnityEngine.Joint _refTarget;
		//refTarget
	    [GlyphDataSocketAttribute( typeof(UnityEngine.Joint), true, "Joint", null, false, true, false, hasPriority=true )]
		public GlyphDataSocket _refTargetSocket;
	
		//float data member name = massScale
		public float local_massScale;
		//massScale
	    [GlyphDataSocketAttribute( typeof(System.Single), true, "massScale", "local_massScale", false, true, false)]
		public GlyphDataSocket massScaleSocket;
	
		//massScale
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
		    // Checked before the float read, so a missing joint throws and local_massScale stays
		    // as it was.
		    if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
		    _refTarget = _refTargetSocket.GetData<UnityEngine.Joint>();
	
			if (massScaleSocket.isItemActive) local_massScale = massScaleSocket.GetData<System.Single>();
			// Example: socket active with 3, so local_massScale becomes 3 and the joint's
			// massScale is set to 3.
			_refTarget.massScale = local_massScale;
	
			return base.Execute(addl);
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
