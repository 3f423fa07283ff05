/*
 * Runs string.Normalize with a selectable NormalizationForm. Execute loads the required target
 * string, takes the form from its socket when that socket is active, keeps the normalized result
 * in retValue and then calls base.Execute. ResultGetData returns that result to the output plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(System.Text.NormalizationForm) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/Normalize", 100, 100, functionSignature = "Normalize (normalizationForm)") ]
	public class GlyphStringNormalize_1 : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts as FormC so the node behaves like the parameterless Normalize until another form
		// is chosen.
		public System.Text.NormalizationForm local_normalizationForm = System.Text.NormalizationForm.FormC;

		[GlyphDataSocket (typeof(System.Text.NormalizationForm), true, "normalizationForm", "local_normalizationForm")]
		public GlyphDataSocket normalizationFormSocket;

		public string retValue;

		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<string>();

			// When unconnected, the field keeps its serialized value, FormC until one is set.
			if(normalizationFormSocket.isItemActive)
				{
					local_normalizationForm = normalizationFormSocket.GetData<System.Text.NormalizationForm>();
				}


			// Forms C and KC compose characters and forms D and KD decompose them: a single-char
			// "é" becomes two chars under FormD.
			retValue = _refTarget.Normalize(local_normalizationForm);
						
			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}
