/*
 * Reads Joint.connectedMassScale through a float plug bound to connectedMassScale_GetData. The
 * tooltip describes this value as the factor that scales the connected body's inverse mass and
 * inertia tensor.
 */
using UnityEngine;
using System.Linq;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/ConnectedMassScale",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "ConnectedMassScale_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(System.Single))]	
	public class GlyphJointConnectedMassScale_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(float),"connectedMassScale_GetData",true,"connectedMassScale",false,false)]
		public GlyphDataPlug connectedMassScalePlug;
		public object connectedMassScale_GetData()
		{
				// The joint is fetched from its socket on every call. An inactive socket throws
				// GlyphInvalidDataException; otherwise the current scale is boxed and returned.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				// Because each call makes a fresh read, a scale changed elsewhere shows up on the
				// next pull.
				return _refTarget.connectedMassScale;
		}	 						



		

		public override string GetTooltip()
		{
			return
 @"connectedMassScale

The scale to apply to the inverse mass and inertia tensor of the connected body prior to solving the constraints.

";
		}
 	} 
}
