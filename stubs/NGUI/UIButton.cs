// Stand-in for NGUI's UIButton and EventDelegate: a click is NGUI's "OnClick" message sent to the
// clicked object, and the button answers it by running its onClick list.
using System.Collections.Generic;
using UnityEngine;

public sealed class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        foreach (EventDelegate d in onClick) d.Execute();
    }
}

public sealed class EventDelegate
{
    readonly MonoBehaviour target;
    readonly string methodName;

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    public void Execute()
    {
        if (target) Engine.Send(target, methodName);
    }
}
