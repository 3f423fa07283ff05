/*
 * Queries IsScrolling on a PointerEventData during execution and exposes the bool through the
 * result plug. The priority socket must be active or GlyphInvalidDataException is thrown. The
 * answer is kept in retValue, and flow continues via base.Execute.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/IsScrolling", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsScrolling ()")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(bool))]
	public class GlyphPointerEventDataIsScrolling : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Set in Execute and read by ResultGetData, so the plug reflects the most recent
		/// execution.
		/// </summary>
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData", label: "Boolean")]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// Evaluated only here, once per execution of the node.
			retValue = _refTarget.IsScrolling();
			return base.Execute (addl);
		}
		
		/// <summary>
		/// Does not re-query the event; reading the plug without a prior Execute yields retValue
		/// unchanged.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}
		
		public override string GetTooltip () {
			return "Bool PointerEventData.IsScrolling()\r\n\r\nIs scroll being used on the input device.\r\n\r\nScrolling.\r\n";
		}
	}
}
