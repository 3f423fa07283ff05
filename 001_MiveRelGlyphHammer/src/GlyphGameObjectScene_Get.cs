/*
 * Publishes the Scene a GameObject belongs to as a data plug on a GlyphNoOp node; the
 * UnityEngine.SceneManagement import is needed because the plug type is Scene. Nothing is cached:
 * scene_GetData queries the target each time the plug is read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using UnityEngine.SceneManagement;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), })]
  [GlyphSupportsSocket(new Type[] { typeof(Scene), })]
  [GlyphNode("GameObject/Scene", 100, 100, functionSignature="Scene_Get")]
  public class GlyphGameObjectScene_Get : GlyphNoOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "scene\r\n\r\nScene that the GameObject is part of.\r\n\r\n"; }
    //====================================================================================
    public GlyphGameObjectScene_Get() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket Value
    //---------------------------------------------------------
    [GlyphDataPlug(typeof(Scene), "scene_GetData", label: "scene", arrayConnector: false, hasPriority: false)]
    public GlyphDataPlug scenePlug;

    public object scene_GetData() {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // Throws when no GameObject is active on the socket, since there is no object whose scene
        // could be reported.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();

      // Scene is a struct, so this return boxes a copy into object.
      return _refTarget.scene;
    }
  }
}
