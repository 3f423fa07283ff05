/*
 * Pulls Joint.axis through a Vector3 plug whose attribute names axis_GetData as the value source.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/Axis",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "Axis_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]	
	public class GlyphJointAxis_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(Vector3),"axis_GetData",true,"axis",false,false)]
		public GlyphDataPlug axisPlug;
		public object axis_GetData()
		{
				// The target is re-read on every pull, so rewiring applies immediately. An
				// inactive joint socket throws, and the returned Vector3 is boxed into object.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				// The axis is returned as stored on the joint, with no normalizing here.
				return _refTarget.axis;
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
