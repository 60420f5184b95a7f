/*
 * Fills four answer buttons with text chosen by a shared level number, and switches their clicks
 * on or off from a shared flag. Each frame, Update reads the static Level6.currentlevel, and when
 * it is between 1 and 25 writes four fixed strings into the UILabel found under each of the first
 * four children. It then reads the static ButtonLevel6.flages and sets the BoxCollider of those
 * same four children to the opposite of that flag. Both static values are set elsewhere, so this
 * component only mirrors them and keeps no state of its own between frames.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Must sit on an object whose first four children each have a BoxCollider and a first child
/// carrying a UILabel. Update addresses these purely by index, so reordering children in the
/// hierarchy changes which slot gets which text and which collider is toggled.
/// </summary>
public class AnswerLevel6 : MonoBehaviour
{
	/// <summary>
	/// Public, so Unity serializes it and it can be filled in the Inspector; the shown code writes
	/// the labels from literals rather than from this array.
	/// </summary>
	public string[] str;

	/// <summary>
	/// Unity calls this once before the first Update; it does nothing, so the labels keep their
	/// scene-authored text until the first Update overwrites them.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// Runs every frame and rewrites both labels and colliders each time, so any other script that
	/// changes these four labels or colliders is overridden on the next frame.
	/// </summary>
	private void Update()
	{
		// The branches are separate ifs rather than else-if, but a level number can match only one
		// of them, so at most one set of four strings is written per frame. For a value below 1,
		// above 25, or otherwise unlisted, nothing matches and the labels keep whatever they last
		// showed.
		if (Level6.currentlevel == 1)
		{
			// Slot i's text lives on child i's own first child, reached through
			// transform.GetChild(i).GetChild(0). With fewer than four children, or a slot that has
			// no child, GetChild fails. A missing UILabel makes GetComponent return null, so
			// setting its text throws.
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Batman";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Superman";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Greenlatern";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Wolverine";
		}
		// Example: with currentlevel equal to 2, slots 0 to 3 read Superman, Thor, Wolverine and
		// Hulk. They are rewritten with these same strings every frame until the number changes.
		if (Level6.currentlevel == 2)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Superman";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Thor";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Wolverine";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hulk";
		}
		if (Level6.currentlevel == 3)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Greenlatern";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Wonderwoman";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ironman";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Thor";
		}
		if (Level6.currentlevel == 4)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Spiderwoman";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Hulk";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Spidergirl";
		}
		if (Level6.currentlevel == 5)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wolverine";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Batman";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Hulk";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Wolverine Return";
		}
		if (Level6.currentlevel == 6)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Captain America";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Starman";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Greenlatern";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Wolverine";
		}
		if (Level6.currentlevel == 7)
		{
			// Text appears on screen exactly as written, case included; level 7 shows Civil war
			// while level 9 shows Civil War.
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Civil war";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Avengers";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ironman";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Wolvewrine";
		}
		if (Level6.currentlevel == 8)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Sumo";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "spiderman";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Hulk";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Thor";
		}
		if (Level6.currentlevel == 9)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Civil War";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Thor";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Avengers 2";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Avengers";
		}
		if (Level6.currentlevel == 10)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Superheros";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Spidergirl";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Super woman";
		}
		if (Level6.currentlevel == 11)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Batgirl";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Batman";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Mr Bat";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Civil War";
		}
		if (Level6.currentlevel == 12)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wonderland";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "wonder Humans";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Wonderman";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Wonderwoman";
		}
		if (Level6.currentlevel == 13)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Angry birds";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rio";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Turbo";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Narnia";
		}
		if (Level6.currentlevel == 14)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Finding Dory";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Finding Nemo";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Finding Nemo 2";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "FindingDory 2";
		}
		if (Level6.currentlevel == 15)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Narnia";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Kunfu Panda";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ice age";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Zootopia";
		}
		if (Level6.currentlevel == 16)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "How to trian Dragon";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Madgascar";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Kunfu Panda";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Sumo";
		}
		if (Level6.currentlevel == 17)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Minions";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Megamind";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Monster university";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Rio";
		}
		if (Level6.currentlevel == 18)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Superman";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Zootopia";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Minions";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Croods";
		}
		if (Level6.currentlevel == 19)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Smurfs";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Nut Job";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Croods";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Turbo";
		}
		if (Level6.currentlevel == 20)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Narnia";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Zambia";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "CleverFox";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Zootopia";
		}
		// Levels 21 and 23 share their first three strings and differ only in slot 3, so moving
		// between them visibly changes just the last button.
		if (Level6.currentlevel == 21)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Bolt";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Secret World of Arrietty";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ratatouille";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Blood Diamond";
		}
		if (Level6.currentlevel == 22)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Inside Out";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Who Framed Roger Rabbit";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Iron Man";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Little Mermaid";
		}
		if (Level6.currentlevel == 23)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Bolt";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Secret World of Arrietty";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ratatouille";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "IT";
		}
		if (Level6.currentlevel == 24)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Jurassic Park";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "How to Train Your Dragon";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ernest & Célestine";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Tangled";
		}
		// Likewise, levels 20 and 25 share Narnia, Zambia and CleverFox in slots 0 to 2 and differ
		// only in slot 3.
		if (Level6.currentlevel == 25)
		{
			base.gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Narnia";
			base.gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Zambia";
			base.gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "CleverFox";
			base.gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Eye";
		}
		// A true flag disables clicks on all four slots and false re-enables them. Because this
		// runs every frame, the colliders follow the flag within one frame of it changing, and
		// nothing here resets the flag itself.
		if (ButtonLevel6.flages)
		{
			// Only children 0 to 3 are touched, matching the four labelled slots. The cast to
			// Collider reaches the enabled property, and a child without a BoxCollider would yield
			// null here.
			for (int i = 0; i < 4; i++)
			{
				((Collider)base.transform.GetChild(i).GetComponent<BoxCollider>()).enabled = false;
			}
		}
		else
		{
			// The same four children as above are made clickable whenever the flag is false,
			// including on every frame where it was already false.
			for (int j = 0; j < 4; j++)
			{
				((Collider)base.transform.GetChild(j).GetComponent<BoxCollider>()).enabled = true;
			}
		}
	}
}
