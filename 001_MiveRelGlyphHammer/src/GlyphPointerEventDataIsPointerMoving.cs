/*
 * Queries IsPointerMoving on a PointerEventData during execution and offers the answer as a bool
 * plug. Execute reads the target, throwing GlyphInvalidDataException when the priority socket is
 * inactive, stores the result in retValue, and then continues through base.Execute.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/IsPointerMoving", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsPointerMoving ()")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(bool))]
	public class GlyphPointerEventDataIsPointerMoving : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Shared between Execute and ResultGetData: Execute fills it and the plug reads it.
		/// </summary>
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData", label: "Boolean")]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// The query runs once per execution. Later reads of the plug reuse this answer rather
			// than asking again.
			retValue = _refTarget.IsPointerMoving();
			return base.Execute (addl);
		}
		
		/// <summary>
		/// Returns retValue as it stands. Before any Execute it holds the field's current value,
		/// and after one it holds that run's result.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}
		
		public override string GetTooltip () {
			return "Bool PointerEventData.IsPointerMoving()\r\n\r\nIs the pointer moving.\r\n\r\nMoving.\r\n";
		}
	}
}
