/*
 * Node that calls GameObject.SetActive on a target. Execute requires an active GameObject socket,
 * takes the flag from its socket or keeps local_value, applies it and then returns base.Execute's
 * result. There is no output plug.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(bool), })]
  [GlyphNode("GameObject/SetActive", 100, 100, functionSignature="SetActive (value)")]
  public class GlyphGameObjectSetActive : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SetActive(Bool value)\r\n\r\nActivates/Deactivates the GameObject.\r\n\r\nvalueActivate or deactivation the  object.\r\n"; }
    //====================================================================================
    public GlyphGameObjectSetActive() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket value
    //---------------------------------------------------------
    public bool local_value;

    [GlyphDataSocket(typeof(bool), dataFieldName: "local_value", label: "value")]
    public GlyphDataSocket valueSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // Throwing here leaves the target's active state unchanged.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (valueSocket.isItemActive) {
        // When inactive, local_value keeps its last value; a bool never assigned is false, so the
        // target is then deactivated.
        local_value = valueSocket.GetData<bool>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SetActive( local_value );


      return base.Execute(addl);
    }
  }
}
