/*
 * Reads Joint.autoConfigureConnectedAnchor on demand through a boolean plug. The plug attribute
 * names autoConfigureConnectedAnchor_GetData as its source, so that method runs each time a
 * consumer asks for the value.
 */
using UnityEngine;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/Joint/AutoConfigureConnectedAnchor",100,100,0,8,0,20,0,false,false,false,true, null,  functionSignature = "AutoConfigureConnectedAnchor_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Joint))]
	[GlyphSupportsSocket(typeof(System.Boolean))]	
	public class GlyphJointAutoConfigureConnectedAnchor_Get : GlyphNoOp 
	{ 				


		[GlyphDataSocket(typeof(Joint),true,"Joint", null,false,true,false, hasPriority = true)]

		public GlyphDataSocket _refTargetSocket; 


		public Joint _refTarget; 
		 

		[GlyphDataPlug(typeof(bool),"autoConfigureConnectedAnchor_GetData",true,"autoConfigureConnectedAnchor",false,false)]
		public GlyphDataPlug autoConfigureConnectedAnchorPlug;
		public object autoConfigureConnectedAnchor_GetData()
		{
				// The joint is looked up anew on each call; if its socket is inactive, the call
				// throws GlyphInvalidDataException instead of returning false.
				if (_refTargetSocket.isItemActive) 
				{
					_refTarget = _refTargetSocket.GetData<Joint>();     
				}
				else
				{
					throw (new GlyphInvalidDataException(_refTargetSocket));  
				}
			
				return _refTarget.autoConfigureConnectedAnchor;
		}	 						



		

		public override string GetTooltip()
		{
			return
 @"autoConfigureConnectedAnchor

Should the connectedAnchor be calculated automatically?

";
		}
 	} 
}
