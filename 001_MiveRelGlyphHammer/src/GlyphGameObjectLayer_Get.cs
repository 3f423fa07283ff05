/*
 * Reads GameObject.layer through a data plug; as a GlyphNoOp it has no Execute, and layer_GetData
 * looks the value up afresh on every read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), })]
  [GlyphSupportsSocket(new Type[] { typeof(int), })]
  [GlyphNode("GameObject/Layer", 100, 100, functionSignature="Layer_Get")]
  public class GlyphGameObjectLayer_Get : GlyphNoOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "layer\r\n\r\nThe layer the game object is in. A layer is in the range [0...31].\r\n\r\n"; }
    //====================================================================================
    public GlyphGameObjectLayer_Get() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket Value
    //---------------------------------------------------------
    [GlyphDataPlug(typeof(int), "layer_GetData", label: "layer", arrayConnector: false, hasPriority: false)]
    public GlyphDataPlug layerPlug;

    public object layer_GetData() {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // An inactive GameObject socket makes the getter throw rather than report a layer.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      // The target is re-read from the socket on each call and also stored in _refTarget, so the
      // field shows the object used by the latest read.
      _refTarget = _refTargetSocket.GetData<GameObject>();

      // The int layer index is returned boxed as object, e.g. 0 for an object in layer 0.
      return _refTarget.layer;
    }
  }
}
