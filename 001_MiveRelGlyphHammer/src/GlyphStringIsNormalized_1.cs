/*
 * Exposes string.IsNormalized(normalizationForm) as a graph node. Execute requires an active
 * target socket and takes the form from its socket when that socket is active. It stores whether
 * the string is already in that form in retValue, which ResultGetData returns. A form that is not
 * supplied keeps its earlier value.
 */
using System;
using System.Text;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(System.Text.NormalizationForm)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(bool)
	})]

	[GlyphNode("String/IsNormalized", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsNormalized (normalizationForm)")]
	public class GlyphStringIsNormalized_1 : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Initialised to FormC, matching the parameterless IsNormalized, rather than the enum's
		// zero default, which names no form.
		public System.Text.NormalizationForm local_normalizationForm = System.Text.NormalizationForm.FormC;
		[GlyphDataSocket(typeof(System.Text.NormalizationForm), true, "normalizationForm", "local_normalizationForm", false, true, false)]
		public GlyphDataSocket normalizationFormSocket;

		public bool retValue = default(bool);
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else {
				_refTarget = _refTargetSocket.GetData<string>();
			}

			if (normalizationFormSocket.isItemActive) {
				local_normalizationForm = normalizationFormSocket.GetData<System.Text.NormalizationForm>();
			}

			// FormC and FormKC accept precomposed text, while FormD and FormKD accept decomposed
			// text: "é" as one char is true under FormC and false under FormD.
			retValue = _refTarget.IsNormalized(local_normalizationForm);

			return base.Execute(addl);
		}

		#region Utility
		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return "";
		}
		#endregion

	}
}
