/*
 * Blends a target material's properties between two other materials. Execute needs the target
 * material, or it throws. It refreshes start, end and t from whichever of their sockets are active
 * and keeps earlier values for the rest, then calls Material.Lerp on the target and passes control
 * on through the base execution. No data plug is exposed; the only effect is the change to the
 * target.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(UnityEngine.Material), typeof(UnityEngine.Material), typeof(float) })]
	[GlyphNodeAttribute("Material/Lerp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Lerp (start, end, t)")]
	public class GlyphMaterialLerp : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Material local_start;

		// Unlike the t socket, the start and end socket attributes carry null where t names its
		// local field.
		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "start", null, false, true, false)]
		public GlyphDataSocket startSocket;

		public UnityEngine.Material local_end;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "end", null, false, true, false)]
		public GlyphDataSocket endSocket;

		public float local_t;

		[GlyphDataSocketAttribute(typeof(float), true, "t", "local_t", false, true, false)]
		public GlyphDataSocket tSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			if (startSocket.isItemActive) { local_start = startSocket.GetData<UnityEngine.Material>(); }

			if (endSocket.isItemActive) { local_end = endSocket.GetData<UnityEngine.Material>(); }

			// Without an active t socket, t keeps its last value; a fresh node uses 0, which by
			// lerp convention selects start's values, while 1 selects end's.
			if (tSocket.isItemActive) { local_t = tSocket.GetData<float>(); }

			// Only the material the call is made on is changed; start and end are read from.
			_refTarget.Lerp(local_start, local_end, local_t);

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialLerp.cs
		public override string GetTooltip()
		{
			return "Void Material.Lerp(Material start, Material end, Float t)\r\n\r\nInterpolate properties between two materials.\r\n\r\nstart\r\nend\r\nt\r\n";
		}
		#endregion
	}
}
#endregion
