/*
 * Graph node that assigns a render texture as a global shader property. Execute requires the
 * target socket. It takes the property name from its socket when that socket is active, otherwise
 * keeps local_propertyName, and calls SetGlobalShaderProperty on the texture with that name.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture ), typeof(string )} )]
	[GlyphNode("RenderTexture/SetGlobalShaderProperty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetGlobalShaderProperty (propertyName)")]
	public class GlyphRenderTextureSetGlobalShaderProperty : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Name under which the texture is published. It persists across runs, so an inactive
		// socket reuses the last name read, and a name never set is passed as whatever the field
		// holds.
		public string local_propertyName;
		[GlyphDataSocket(typeof(string ), true, "propertyName", "local_propertyName", false, true, false)]
		public GlyphDataSocket propertyNameSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			if (propertyNameSocket.isItemActive)
			{
				local_propertyName = propertyNameSocket.GetData<string >();
			}
			_refTarget.SetGlobalShaderProperty(local_propertyName);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"Void RenderTexture.SetGlobalShaderProperty(String propertyName)

Assigns this RenderTexture as a global shader property named propertyName.

propertyName
";
		}
	}
}
