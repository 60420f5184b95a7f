// The host's stand-in for Unity's 2D physics on the coin wheel: each physics step it finds the
// segment under the needle from the wheel's angle and, when that changes, sends the needle
// OnTriggerEnter2D with the segment's collider, as Unity would on contact.
using UnityEngine;

sealed class NeedlePhysics : MonoBehaviour
{
    public Transform wheel;
    Collider2D under;

    void FixedUpdate()
    {
        int count = wheel.childCount;
        // Segment i spans [i, i+1) of 360/count degrees clockwise from the top; turning the wheel
        // by a (counter-clockwise) brings the segment at a degrees clockwise under the needle.
        float angle = ((wheel.localEulerAngles.z % 360) + 360) % 360;
        Collider2D segment = wheel.GetChild((int)(angle / (360f / count)) % count).GetComponent<Collider2D>();
        if (segment == under) return;
        under = segment;
        Engine.SendMessage(gameObject, "OnTriggerEnter2D", segment);
    }
}
