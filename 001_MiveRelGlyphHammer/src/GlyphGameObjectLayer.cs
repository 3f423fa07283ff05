/*
 * Graph node that sets GameObject.layer. Execute requires an active GameObject socket, takes the
 * layer from its socket or from local_layer, writes it, then calls base.Execute. The reading side
 * is GlyphGameObjectLayer_Get under the same node path.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(int), })]
  [GlyphNode("GameObject/Layer", 100, 100, functionSignature="Layer_Set")]
  public class GlyphGameObjectLayer : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "layer\r\n\r\nThe layer the game object is in. A layer is in the range [0...31].\r\n\r\n"; }
    //====================================================================================
    public GlyphGameObjectLayer() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket layer
    //---------------------------------------------------------
    public int local_layer;

    [GlyphDataSocket(typeof(int), dataFieldName: "local_layer", label: "layer")]
    public GlyphDataSocket layerSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (layerSocket.isItemActive) {
        // An inactive socket keeps the stored local_layer, so an int never assigned writes layer 0
        // to the target.
        local_layer = layerSocket.GetData<int>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.layer = local_layer;


      return base.Execute(addl);
    }
  }
}
