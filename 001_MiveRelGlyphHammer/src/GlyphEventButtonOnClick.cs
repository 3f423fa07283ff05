/*
 * Event node that runs its outputs once after a UI button is clicked. OnInitialize finds the
 * button and subscribes OnClick, which only raises a flag. Each later Execute consumes the flag
 * and runs the base execution, or returns null when no click is pending.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("Update", "UI Events/Button/OnClick", 180, 72, 0, 10, 0, 52, 1, false, false, true)]
	public class GlyphEventButtonOnClick : GlyphEventSocketed
	{
        public bool onClick;
        public Button button;

        [GlyphDataSocket(typeof(Component))]
        public GlyphDataSocket buttonSocket;

        public void OnClick() {
            onClick = true;
        }

        public override void OnInitialize() {
            if (buttonSocket.isItemActive) {
                Component comp = buttonSocket.GetData<Component>();
                // Only a component whose exact type is Button is taken. A subclass of Button is
                // skipped, which leaves any button already set on the field.
                if (null != comp && typeof(Button) == comp.GetType()) {
                    button = (Button)comp;
                }
            }
            if (null != button) {
                button.onClick.AddListener(OnClick);
            }
            base.OnInitialize();
        }

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // Several clicks between two Execute calls collapse into a single run, because the
            // flag is one bool.
            if (onClick) {
                this.onClick = false;
                return base.Execute(addl);
            }
            else {
                return null;
            }
        }

		public override string GetDocumentationURL ()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return @"//UnityEvent that is triggered when the button is pressed

using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class ClickExample : MonoBehaviour
{
    public Button yourButton;

    void Start()
    {
        Button btn = yourButton.GetComponent<Button>();
        btn.onClick.AddListener(TaskOnClick);
    }

    void TaskOnClick()
    {
        Debug.Log(""You have clicked the button!"");
    }
    }";
		}
	}
}
