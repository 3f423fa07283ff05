/*
 * Reads GameObject.isStatic as a data plug on a GlyphNoOp node with no Execute override. The value
 * is fetched each time isStatic_GetData is called, so it reflects the target at the moment the
 * plug is read rather than a cached result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), })]
  [GlyphSupportsSocket(new Type[] { typeof(bool), })]
  [GlyphNode("GameObject/IsStatic", 100, 100, functionSignature="IsStatic_Get")]
  public class GlyphGameObjectIsStatic_Get : GlyphNoOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "isStatic\r\n\r\nEditor only API that specifies if a game object is static.\r\n\r\n"; }
    //====================================================================================
    public GlyphGameObjectIsStatic_Get() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket Value
    //---------------------------------------------------------
    [GlyphDataPlug(typeof(bool), "isStatic_GetData", label: "isStatic", arrayConnector: false, hasPriority: false)]
    public GlyphDataPlug isStaticPlug;

    public object isStatic_GetData() {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // With no GameObject connected there is nothing to read, so the plug getter throws instead
        // of returning a default false.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();

      // The bool is boxed to object to fit the plug getter's return type.
      return _refTarget.isStatic;
    }
  }
}
