/*
 * Node that writes GameObject.tag. Execute requires an active GameObject socket, takes the tag
 * string from its socket or keeps local_tag, assigns it and then returns base.Execute's result.
 * GlyphGameObjectTag_Get is the matching reader under the same node path.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), })]
  [GlyphNode("GameObject/Tag", 100, 100, functionSignature="Tag_Set")]
  public class GlyphGameObjectTag : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "tag\r\n\r\nThe tag of this game object.\r\n\r\n"; }
    //====================================================================================
    public GlyphGameObjectTag() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket tag
    //---------------------------------------------------------
    public string local_tag;

    [GlyphDataSocket(typeof(string), dataFieldName: "local_tag", label: "tag")]
    public GlyphDataSocket tagSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // The target check comes before reading the tag, so an inactive GameObject socket throws
        // with the tag socket unread.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (tagSocket.isItemActive) {
        // Skipped when inactive; local_tag then holds the value from the field or an earlier run.
        local_tag = tagSocket.GetData<string>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.tag = local_tag;


      return base.Execute(addl);
    }
  }
}
