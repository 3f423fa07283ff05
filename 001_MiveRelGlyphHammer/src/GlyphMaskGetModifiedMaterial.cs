/*
 * Runs Mask.GetModifiedMaterial on a Mask from the graph and publishes the returned Material.
 * Execute requires an active Mask socket and throws GlyphInvalidDataException otherwise. It takes
 * baseMaterial only when its socket is active, stores the call's return in retValue and hands
 * control to base.Execute. ResultGetData serves retValue to the result plug, so downstream readers
 * see the material produced by the latest run.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphExecutionPlug = MiveRel.GlyphHammer.GlyphExecutionPlug;
using GlyphOp = MiveRel.GlyphHammer.GlyphOp;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.Mask), typeof(UnityEngine.Material))]
	[GlyphSupportsSocket(typeof(UnityEngine.Material))]
	[GlyphNodeAttribute("UI/Mask/GetModifiedMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetModifiedMaterial (baseMaterial)")]
	public class GlyphMaskGetModifiedMaterial : GlyphOp {

		public UnityEngine.UI.Mask _refTarget = default(UnityEngine.UI.Mask); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Mask), true, "Mask", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Null until a baseMaterial arrives. An inactive socket on a later run leaves the previous
		/// material in place, so the call reuses it.
		/// </summary>
		public UnityEngine.Material local_baseMaterial = default(UnityEngine.Material); 

		[GlyphDataSocket(typeof(UnityEngine.Material), true, "baseMaterial")]
		public GlyphDataSocket baseMaterialSocket;
		/// <summary>
		/// Null before the first Execute. ResultGetData returns it unchanged, so a read before any
		/// run yields null.
		/// </summary>
		public UnityEngine.Material retValue = default(UnityEngine.Material); 

		[GlyphDataPlug(typeof(UnityEngine.Material), "ResultGetData", true, "Material")]
		public GlyphDataPlug result;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Mask>();
			if (baseMaterialSocket.isItemActive) {
				local_baseMaterial = baseMaterialSocket.GetData<UnityEngine.Material>();
			}


			// call
			retValue = _refTarget.GetModifiedMaterial(local_baseMaterial);


			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return @"Material Mask.GetModifiedMaterial(Material baseMaterial)

See: IMaterialModifier.

baseMaterial
";
		}
	}
}
