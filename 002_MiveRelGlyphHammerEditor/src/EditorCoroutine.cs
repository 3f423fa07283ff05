/*
 * Runs an IEnumerator in the editor by adding its update method to EditorApplication.update, so
 * the routine advances one step per editor tick until MoveNext returns false. When the routine's
 * current value is another EditorCoroutine, stepping pauses until that nested coroutine sets
 * isDone.
 */
using System.Collections;
using UnityEditor;

/// <summary>
/// Has to be used to start a coroutine inside the editor.
/// </summary>
public class EditorCoroutine
{
    private readonly IEnumerator routine;
    private EditorCoroutine otherRoutine;

    public bool isDone = false;

    public static EditorCoroutine Start(IEnumerator _routine)
    {
        EditorCoroutine coroutine = new EditorCoroutine(_routine);
        coroutine.Start();
        return coroutine;
    }

    private EditorCoroutine(IEnumerator _routine)
    {
        routine = _routine;
    }

    private void Start()
    {
        EditorApplication.update += update;
        isDone = false;
    }

    public void Stop()
    {
        EditorApplication.update -= update;
    }

    private void update()
    {
        if (otherRoutine != null)
        {
            if (otherRoutine.isDone)
            {
                otherRoutine = null;
            }
            else
            {
                return;
            }
        }
        else if (routine.Current is EditorCoroutine _otherRoutine)
        {
            otherRoutine = _otherRoutine;
            return;
        }

        // On completion, isDone is set and the callback is unsubscribed.
        if (!routine.MoveNext())
        {
            //Coroutine is complete, stop callback.
            isDone = true;
            Stop();
        }
    }
}
