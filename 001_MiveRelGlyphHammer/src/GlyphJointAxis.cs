/*
 * Sets Joint.axis from a graph. Execute requires an active joint socket and throws otherwise. The
 * direction comes from the axis socket if that socket is active, else from local_axis, and is
 * written to the joint before base.Execute runs.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/Axis",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "Axis_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint), typeof(UnityEngine.Vector3))]
	public class GlyphJointAxis : GlyphOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint",null,false,true,false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 
		public Vector3 local_axis;
		[GlyphDataSocket(typeof(Vector3),true,"axis","local_axis",false,true,false)]
		public GlyphDataSocket axisSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl= null) 		
		{ 		
			
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<Joint>();     
			}
			else
			{
				throw (new GlyphInvalidDataException(_refTargetSocket));  
			}
		

			// With the axis socket inactive, the last stored local_axis is written again; for
			// example, an earlier (0,1,0) stays in force.
			if (axisSocket.isItemActive)
			{
				local_axis = axisSocket.GetData<Vector3>();
			}
			
			
			 _refTarget.axis = local_axis;				
 
			return base.Execute(addl); 
		}

		public override string GetTooltip()
		{
			return
 @"axis

The Direction of the axis around which the body is constrained.

";
		}
 	} 
}
