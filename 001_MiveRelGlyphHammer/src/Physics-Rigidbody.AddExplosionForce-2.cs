/*
 * Runs Rigidbody.AddExplosionForce with an explicit upwardsModifier and the default force mode as
 * an executable graph node. Execute first resolves the required Rigidbody from the priority
 * socket, throwing if it is inactive. Each of the four numeric inputs then comes from its socket
 * when that socket is active, or otherwise from the matching local_ field. With every argument
 * gathered, it applies the explosion once and returns whatever base.Execute yields for the
 * incoming addl.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof(Rigidbody), typeof(float), typeof(Vector3), typeof(float), typeof(float))]
  [GlyphNode("Physics/Rigidbody/AddExplosionForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddExplosionForce (explosionForce, explosionPosition, explosionRadius, upwardsModifier)")]
  public class GlyphRigidbodyAddExplosionForce_1 : GlyphOp
  {
    public Rigidbody _refTarget;

    [GlyphDataSocket(typeof (Rigidbody), true, "Rigidbody", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Each local_ field is named by its socket attribute and serves as the value used when the
    /// socket is inactive. It is overwritten only by an active read, so it also keeps the last
    /// value received.
    /// </summary>
    public float local_explosionForce;

    [GlyphDataSocket(typeof (float), true, "explosionForce", "local_explosionForce", false, true, false)]
    public GlyphDataSocket explosionForceSocket;

    public Vector3 local_explosionPosition;

    [GlyphDataSocket(typeof (Vector3), true, "explosionPosition", "local_explosionPosition", false, true, false)]
    public GlyphDataSocket explosionPositionSocket;

    public float local_explosionRadius;

    [GlyphDataSocket(typeof (float), true, "explosionRadius", "local_explosionRadius", false, true, false)]
    public GlyphDataSocket explosionRadiusSocket;

    public float local_upwardsModifier;

    [GlyphDataSocket(typeof (float), true, "upwardsModifier", "local_upwardsModifier", false, true, false)]
    public GlyphDataSocket upwardsModifierSocket;

    /// <summary>
    /// The body is read before the optional inputs, so a missing target aborts before any local_
    /// field is changed.
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<Rigidbody>();
      // Example: with force and position connected but radius inactive and local_explosionRadius
      // left at 5, a force of 20 at (0,0,0) is applied with radius 5.
      if (explosionForceSocket.isItemActive)
        local_explosionForce = explosionForceSocket.GetData<float>();
      if (explosionPositionSocket.isItemActive)
        local_explosionPosition = explosionPositionSocket.GetData<Vector3>();
      if (explosionRadiusSocket.isItemActive)
        local_explosionRadius = explosionRadiusSocket.GetData<float>();
      if (upwardsModifierSocket.isItemActive)
        local_upwardsModifier = upwardsModifierSocket.GetData<float>();
      // No ForceMode is passed here, so Unity applies its default, ForceMode.Force.
      _refTarget.AddExplosionForce(local_explosionForce, local_explosionPosition, local_explosionRadius, local_upwardsModifier);
      return base.Execute(addl);
    }

    public override string GetTooltip() => "Void Rigidbody.AddExplosionForce(Float explosionForce, Vector3 explosionPosition, Float explosionRadius, Float upwardsModifier)\r\n\r\nApplies a force to a rigidbody that simulates explosion effects.\r\n\r\nexplosionForceThe force of the explosion (which may be modified by distance).\r\nexplosionPositionThe centre of the sphere within which the explosion has its effect.\r\nexplosionRadiusThe radius of the sphere within which the explosion has its effect.\r\nupwardsModifierAdjustment to the apparent position of the explosion to make it seem to lift objects.\r\nmodeThe method used to apply the force to its targets.\r\n";
  }
}
