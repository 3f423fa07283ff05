/*
 * Node that takes a TextGenerationSettings from its settings socket, sets its generateOutOfBounds
 * flag from a second socket or a stored fallback, and publishes the changed settings through its
 * result plug before passing control on.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
   [GlyphNode("UI/TextGenerationSettings/GenerateOutOfBounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
         functionSignature = "GenerateOutOfBounds_Set")]
   [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.TextGenerationSettings), typeof(bool) })]

   public class GlyphTextGenerationSettingsGenerateOutOfBounds : GlyphOp
   {
      // Holds the settings from the last Execute; because TextGenerationSettings is a struct,
      // changes made here stay in this node's copy until read through ResultGetData.
      public UnityEngine.TextGenerationSettings _refTarget;

      [GlyphDataSocket(typeof(UnityEngine.TextGenerationSettings), true, "TextGenerationSettings", hasPriority = true)]
      public GlyphDataSocket _refTargetSocket;
      public object ResultGetData() { return _refTarget; }
      [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
      public GlyphDataPlug result;

      public bool local_generateOutOfBounds;

      [GlyphDataSocket(typeof(bool), true, "generateOutOfBounds", "local_generateOutOfBounds")]
      public GlyphDataSocket generateOutOfBoundsSocket;

      public override GlyphExecutionPlug[] Execute(object addl = null)
      {
         // Without an active settings input the node throws before touching any field.
         if (!_refTargetSocket.isItemActive)
         {
            throw new GlyphInvalidDataException(_refTargetSocket);
         }

         _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

         // With this socket inactive the last stored value is reused, which is false if the field
         // was never assigned.
         if (generateOutOfBoundsSocket.isItemActive)
         {
            local_generateOutOfBounds = generateOutOfBoundsSocket.GetData<System.Boolean>();
         }

         _refTarget.generateOutOfBounds = local_generateOutOfBounds;

         return base.Execute(addl);

      }

      public override string GetTooltip()
      {
         return "generateOutOfBounds\r\n\r\nContinue to generate characters even if the text runs out of bounds.\r\n\r\n";
      }
   }
}
