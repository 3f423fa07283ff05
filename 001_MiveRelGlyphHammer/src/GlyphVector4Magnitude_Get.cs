using System.Linq;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	///  <para></para>
	/// <para>Returns the length of this vector (Read Only).</para>
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector4))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Vector4/Magnitude",functionSignature="Magnitude_Get")]
	public class GlyphVector4Magnitude_Get : GlyphNoOp
	{
		#region Private Prop
		public Vector4		_refTarget;				///<summary>The reference variable from ref target socket</summary>
		#endregion

		#region Public Prop
		[GlyphDataSocket(typeof(Vector4), true, "Vector4", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	///<summary> The work target reference </summary>
		[GlyphDataPlug(typeof(float),"magnitude_GetData", true, "magnitude")]
		public GlyphDataPlug magnitudePlug;				///<summary>The plug to get return value</summary>
		#endregion

		/// <summary>
		/// Evaluated on each pull from the plug, because GlyphNoOp nodes have no Execute step that
		/// would cache the value.
		/// </summary>
		public object magnitude_GetData()
		{
			// The target is mandatory, so an inactive socket throws instead of measuring a default
			// vector.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Vector4>();  // return (Vector4)
			
			// Square root of the sum of squared components. Example: (1,2,2,4) gives sqrt(25)=5.
			return _refTarget.magnitude;  // excute code
		}

		/// <summary>
		/// <para></para>
		/// <para>Returns the length of this vector (Read Only).</para>
		/// </summary>
		public override string GetTooltip()
		{
			return @"magnitude

Returns the length of this vector (Read Only).

";
		}
	}
}
