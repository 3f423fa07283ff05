/*
 * Publishes a HingeJoint2D's useMotor flag on a data plug; the flag is read lazily from the target
 * socket's joint whenever the plug is pulled.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(HingeJoint2D) })]
	[GlyphSupportsSocket(new System.Type[]{ typeof(System.Boolean) })]
	[GlyphNode("Physics/HingeJoint2D/UseMotor", 100, 100, 0, 8, 0, 20, functionSignature="UseMotor_Get")]
	public class GlyphHingeJoint2DUseMotor_Get : GlyphNoOp {
		public HingeJoint2D _refTarget;
		[GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean), "useMotor_GetData", true, "useMotor", false, false)]
		public GlyphDataPlug useMotorPlug;
		// An unconnected target throws GlyphInvalidDataException here, at pull time; _refTarget is
		// overwritten on each call and only mirrors the last joint read.
		public object useMotor_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<HingeJoint2D>();
			return _refTarget.useMotor;
		}

		public override string GetTooltip() {
			return "useMotor\r\n\r\n"+"Should the joint be rotated automatically by a motor torque?"+"\r\n\r\n";
		}
		
	}
}
}
