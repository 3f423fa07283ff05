/*
 * Getter node that exposes a SoftJointLimit's contactDistance as a float data plug. Being a
 * GlyphNoOp, it resolves the limit and reads the field only when contactDistance_GetData is
 * pulled.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// contactDistance
	/// 
	/// Determines how far ahead in space the solver can "see" the joint limit.
	/// 
	/// </summary>
	[GlyphNode("Physics/SoftJointLimit/ContactDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ContactDistance_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.SoftJointLimit))]
	[GlyphSupportsSocket(typeof(System.Single))]
	public class GlyphSoftJointLimitContactDistance_Get: GlyphNoOp
	{

		public UnityEngine.SoftJointLimit _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SoftJointLimit), true, "SoftJointLimit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// The plug names contactDistance_GetData by string, so that method and this argument must
		/// stay identical.
		/// </summary>
		[GlyphDataPlug(typeof(System.Single), "contactDistance_GetData", true, "contactDistance", false, false)]
		public GlyphDataPlug contactDistancePlug;

		
		public object contactDistance_GetData()
		{
			// Each pull re-resolves the limit, and an inactive SoftJointLimit socket throws
			// GlyphInvalidDataException.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.SoftJointLimit>();
		
			// The float is read from the copy fetched on this pull and returned boxed as object.
			return _refTarget.contactDistance;
		}
	
		
		public override string GetTooltip()
		{
			return "contactDistance\r\n\r\nDetermines how far ahead in space the solver can \"see\" the joint limit.\r\n\r\n";
		}
	}

}
