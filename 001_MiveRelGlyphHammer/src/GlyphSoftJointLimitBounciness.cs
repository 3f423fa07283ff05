/*
 * Node that sets bounciness on a SoftJointLimit and outputs the changed limit. Execute resolves
 * the limit from its socket, refreshes the cached float only when the bounciness socket is active,
 * and writes that float into _refTarget. ResultGetData then returns the modified limit through the
 * result plug.
 */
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
	[GlyphNode("Physics/SoftJointLimit/Bounciness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Bounciness_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.SoftJointLimit), typeof(System.Single))]
	public class GlyphSoftJointLimitBounciness: GlyphOp
	{

		/// <summary>
		/// SoftJointLimit is a struct, so this field holds its own copy of the limit. The write
		/// changes only this copy, and the result plug is how the updated limit reaches other
		/// nodes.
		/// </summary>
		public UnityEngine.SoftJointLimit _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SoftJointLimit), true, "SoftJointLimit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Returns the field boxed, so readers get the limit as it stood after the last Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.SoftJointLimit), "ResultGetData", true, "SoftJointLimit")]
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Cached float bound by the string local_bounciness. It starts at 0 and is reused whenever
		/// the socket is inactive.
		/// </summary>
		public System.Single local_bounciness;
		[GlyphDataSocket(typeof(System.Single), true, "bounciness", "local_bounciness", false, true, false)]
		public GlyphDataSocket bouncinessSocket;		
		
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
				throw new GlyphInvalidDataException( _refTargetSocket );	
			
			//	Execute data sockets, and set local variables accordingly
			_refTarget = _refTargetSocket.GetData<UnityEngine.SoftJointLimit>();
		
			if( bouncinessSocket.isItemActive == true )
				local_bounciness = bouncinessSocket.GetData<System.Single>();
			// The write is unconditional, so a first run with nothing wired sets bounciness to 0.
			_refTarget.bounciness = local_bounciness;

			return base.Execute( addl );
		}
	
		
		public override string GetTooltip()
		{
			return "bounciness\r\n\r\nWhen the joint hits the limit, it can be made to bounce off it.\r\n\r\n";
		}
	}

}
