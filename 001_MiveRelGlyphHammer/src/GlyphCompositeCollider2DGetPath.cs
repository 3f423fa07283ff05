/*
 * Runs CompositeCollider2D.GetPath as an executed step and keeps the returned point count for a
 * data plug. Execute resolves the collider and takes index and points from their sockets when they
 * are active. It then calls GetPath and stores the result. ResultGetData hands out that stored
 * count, so readers see the latest run, not a fresh query.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;
    using MiveRel.GlyphHammer;

	[GlyphSupportsPlug(typeof(CompositeCollider2D),typeof(int),typeof(Vector2))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute ("Physics/CompositeCollider2D/GetPath",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature ="GetPath (index, points)")]
	public class GlyphCompositeCollider2DGetPath : GlyphOp
	{
		public CompositeCollider2D _refTarget = default(CompositeCollider2D);
		[GlyphDataSocket(typeof(CompositeCollider2D),true,"CompositeCollider2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Fallback index; it stays 0, or the value from an earlier run, when the socket is
		/// inactive.
		/// </summary>
		public int local_index = default(int);
		[GlyphDataSocket(typeof(int),true,"index",nameof(local_index),false,true,false)]
		public GlyphDataSocket indexSocket;
		/// <summary>
		/// Unlike index, the points socket attribute names no field. The array starts as null and
		/// is replaced only while the socket is active.
		/// </summary>
		public Vector2[] local_points = default(Vector2[]);
		[GlyphDataSocket(typeof(Vector2[]),true,"points",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket pointsSocket;
		/// <summary>
		/// Holds the count from the last Execute and stays 0 until one has run.
		/// </summary>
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
			if (pointsSocket.isItemActive)
			{
				local_points = pointsSocket.GetData<Vector2[]>();
			}
			// Index and points are both settled before the call, so GetPath sees this run's inputs
			// or the held ones.
			retValue = _refTarget.GetPath(local_index,local_points);

			return base.Execute(addl);
		}

		/// <summary>
		/// Reads only retValue and never calls GetPath.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int CompositeCollider2D.GetPath(Int index, Vector2[] points)" + "\r\n" + 
				"\r\n" + 
				"Gets a path from the Collider by its index." + "\r\n" + 
				"\r\n" + 
				"indexThe index of the path from 0 to pathCount." + "\r\n" + 
				"pointsAn ordered array of the vertices or points in the selected path." + "\r\n" + 
				"Returns the number of points placed in the points array." + "\r\n";
		}


	}
}
