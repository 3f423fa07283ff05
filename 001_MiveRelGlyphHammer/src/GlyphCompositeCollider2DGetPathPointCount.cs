/*
 * Calls GetPathPointCount on a CompositeCollider2D as an executed step and keeps the count for a
 * data plug. Execute checks the collider socket and takes the path index from its socket when
 * active, or from local_index otherwise. It then stores the call's result in retValue, which
 * ResultGetData returns.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D),typeof(int))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/GetPathPointCount",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="GetPathPointCount (index)")]
	public class GlyphCompositeCollider2DGetPathPointCount : GlyphOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Index fallback. With the socket unconnected, the default 0 selects the first path, or a
		/// value from an earlier run is reused.
		/// </summary>
		public int local_index = default(int);
		[GlyphDataSocket(typeof(int),true,"index",nameof(local_index),false,true,false)]
		public GlyphDataSocket indexSocket;
		public int retValue = default(int);
		[GlyphDataPlug(typeof(int),nameof(ResultGetData),true,"Int32",false,false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CompositeCollider2D>()	;
			if (indexSocket.isItemActive)
			{
				local_index = indexSocket.GetData<int>();
			}
			// Overwritten on every run; a throw from the socket check leaves the previous count in
			// place.
			retValue = _refTarget.GetPathPointCount(local_index);

			return base.Execute(addl);
		}

		/// <summary>
		/// Returns only the stored value, so a read before any Execute yields 0.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int CompositeCollider2D.GetPathPointCount(Int index)" + "\r\n" + 
				"\r\n" + 
				"Gets the number of points in the specified path from the Collider by its index." + "\r\n" + 
				"\r\n" + 
				"indexThe index of the path from 0 to pathCount." + "\r\n" + 
				"Returns the number of points in the path specified by index." + "\r\n";
		}


	}
}
