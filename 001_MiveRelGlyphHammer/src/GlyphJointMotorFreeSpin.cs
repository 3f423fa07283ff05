/*
 * Sets the freeSpin flag of a JointMotor value during graph execution: the JointMotor input must
 * be active, the flag comes from the bool socket if active and from local_freeSpin otherwise, and
 * the updated copy is published on the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointMotor/FreeSpin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FreeSpin_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointMotor),typeof(bool)})]
	public class GlyphJointMotorFreeSpin : GlyphOp
	{
		public JointMotor _refTarget;
		[GlyphDataSocket(typeof(JointMotor), true, label: "JointMotor", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointMotor), "ResultGetData", true, "JointMotor")]
		public GlyphDataPlug result;
		
		public bool local_freeSpin;
		[GlyphDataSocket(typeof(bool), true, label: "freeSpin", dataFieldName: "local_freeSpin")]
		public GlyphDataSocket freeSpinSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointMotor>();
			// When unconnected, the stored local_freeSpin is used; a bool field defaults to false,
			// so with nothing stored freeSpin is cleared.
			if (freeSpinSocket.isItemActive) {
				local_freeSpin = freeSpinSocket.GetData<bool>();
			}
			_refTarget.freeSpin = local_freeSpin;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "freeSpin\r\n\r\nIf freeSpin is enabled the motor will only accelerate but never slow down.\r\n\r\n";
		}
 	}
}
