using System;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// bounciness
	/// 
	/// When the joint hits the limit, it can be made to bounce off it.
	/// 
	/// </summary>
	[GlyphNode("Physics/SoftJointLimit/Bounciness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Bounciness_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.SoftJointLimit))]
	[GlyphSupportsSocket(typeof(System.Single))]
	public class GlyphSoftJointLimitBounciness_Get: GlyphNoOp
	{

		public UnityEngine.SoftJointLimit _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SoftJointLimit), true, "SoftJointLimit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		[GlyphDataPlug(typeof(System.Single), "bounciness_GetData", true, "bounciness", false, false)]
		public GlyphDataPlug bouncinessPlug;

		
		/// <summary>
		/// Pulled by connected blocks. SoftJointLimit is a struct, so GetData yields a value and
		/// this reads its bounciness field.
		/// </summary>
		public object bounciness_GetData()
		{
			// An inactive socket has no limit to read, so the pull throws rather than returning
			// zero.
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.SoftJointLimit>();
		
			// This sets how strongly the joint bounces off the limit when it hits it.
			return _refTarget.bounciness;
		}
	
		
		public override string GetTooltip()
		{
			return "bounciness\r\n\r\nWhen the joint hits the limit, it can be made to bounce off it.\r\n\r\n";
		}
	}

}
