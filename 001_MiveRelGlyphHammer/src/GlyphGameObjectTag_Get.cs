/*
 * Reads GameObject.tag through a data plug on a GlyphNoOp node. With no Execute override,
 * tag_GetData does the whole job each time the plug is read, so a tag changed by
 * GlyphGameObjectTag shows up on the next read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), })]
  [GlyphSupportsSocket(new Type[] { typeof(string), })]
  [GlyphNode("GameObject/Tag", 100, 100, functionSignature="Tag_Get")]
  public class GlyphGameObjectTag_Get : GlyphNoOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "tag\r\n\r\nThe tag of this game object.\r\n\r\n"; }
    //====================================================================================
    public GlyphGameObjectTag_Get() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket Value
    //---------------------------------------------------------
    [GlyphDataPlug(typeof(string), "tag_GetData", label: "tag", arrayConnector: false, hasPriority: false)]
    public GlyphDataPlug tagPlug;

    public object tag_GetData() {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // No active target means no tag to report, so the getter throws.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      // The object is kept in _refTarget as a record of the last object read, and the return below
      // reads the tag from it.
      _refTarget = _refTargetSocket.GetData<GameObject>();

      return _refTarget.tag;
    }
  }
}
