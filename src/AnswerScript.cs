/*
 * Keeps four choice slots in step with the current level by writing that level's four fixed titles
 * into the labels under this object's first four children, once per frame. Each Update first reads
 * the static Level1.currentlevel to pick which block of titles to write. It then reads the static
 * ButtonLevel1.flages to switch the BoxCollider on each of the same four children off or on. The
 * children therefore serve both as label holders and as click targets. This class keeps no state
 * between frames. Any change other code makes to those two static values shows up here on the next
 * Update.
 */
using UnityEngine;

/// <summary>
/// Expects a fixed hierarchy: children at indices 0 to 3, each with a BoxCollider, and each with a
/// first child that carries a UILabel. GetChild throws for a missing index, and a missing UILabel
/// makes the .text write throw. Unity logs that exception and skips the rest of that Update call,
/// so the collider switch at the end would not run that frame.
/// </summary>
public class AnswerScript : MonoBehaviour {

	public string[] str;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Each level has its own if rather than an else-if chain, so all 80 comparisons run every
		// frame. Because each block tests a different number, at most one block writes the labels
		// for a given value. A value outside 1 to 80, such as 0 or 81, matches none, and the
		// labels keep the text they last had, or their scene text if none was ever written.
		if (Level1.currentlevel == 1) {
			// Slot i is child i, and its text goes on that child's first child. For example, on
			// level 1 the third string lands on GetChild(2).GetChild(0). The same four strings are
			// written again on every frame for as long as the level stays 1. This class only sets
			// text and decides nothing about which slot counts as right.
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Alien 3";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Goonies";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Endor";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hard Candy";
		}
		// Slot 3 here holds the same string that level 16 puts in slot 0 and level 18 in slot 1.
		// Titles are repeated as separate literals, so editing one block never changes another.
		if (Level1.currentlevel == 2) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The silence of the lambs";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "In the blood";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Assassins Creed Elevations";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Predator";
		}
		// Nothing here checks that a level's four strings differ from each other, so a repeated
		// string inside one block would show as two identical labels.
		if (Level1.currentlevel == 3) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Stoker";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Big Fish";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Macbeth";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The usual suspects";
		}
		// Slot 2 here has no trailing space, while the same title in slot 1 of level 7 has one.
		// The label receives the exact literal, spaces included.
		if (Level1.currentlevel == 4) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Martian";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Terminator";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Big Hero 6";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ratatouille";
		}
		// Long strings such as slot 2 here are passed through unchanged. Wrapping or shrinking to
		// fit depends only on the UILabel's own settings, since nothing here changes size or font.
		if (Level1.currentlevel == 5) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Snatch";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Pink Panther";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Harry Potter and the Sorcerer's Stone";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Blood Diamond";
		}
		// Slot 1 begins with a lower-case letter; text is shown exactly as typed, with no case
		// change applied in this method.
		if (Level1.currentlevel == 6) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Rogue";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "kratos";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Cyclops";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The great defender";
		}
		if (Level1.currentlevel == 7) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Great Gatsby";
			// This literal ends in a space, so it is not equal to the same title written without
			// one on levels 4, 36, 41, 48 and 73.
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Big Hero 6 ";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Gladiator";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Back to the future";
		}
		if (Level1.currentlevel == 8) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Godzila";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Legion";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Platoon";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The hunt for red october";
		}
		// The slot 0 string here also appears on levels 13, 22, 47 and 53, in slots 3, 0, 3 and 2
		// respectively.
		if (Level1.currentlevel == 9) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Beer Hunter";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Harrypotter";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Into the Wild";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Avengars";
		}
		// Levels 10 and 19 write the same first three strings and differ only in slot 3, so a
		// change meant for both must be made in each block.
		if (Level1.currentlevel == 10) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Avatar";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Monsters";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Avengars";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hulk";
		}
		if (Level1.currentlevel == 11) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Interstellar";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The dark Knight";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "2001: A Space Odyssey";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Space mountain";
		}
		// Slot 0 matches slot 1 of level 46.
		if (Level1.currentlevel == 12) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Iron Man";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Inside Out";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Who Framed Roger Rabbit";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Little Mermaid";
		}
		// Level 47 writes these same four strings in a different order: slot 0 here is slot 2
		// there, slot 1 here is slot 0 there, slot 2 here is slot 1 there, and slot 3 is
		// unchanged. Slots 0 and 2 are spelled differently from each other, so they display as two
		// distinct labels.
		if (Level1.currentlevel == 13) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Jurrassic Park";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The lion King";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Jurasic Park";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Beer Hunter";
		}
		// The slot 3 string is also written to slot 3 on levels 33 and 59.
		if (Level1.currentlevel == 14) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "A Bug's Life";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Up";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Kung Fu Panda";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Waltz with Bashir";
		}
		if (Level1.currentlevel == 15) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Dirty dancing";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rain Man";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Magnolia";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Singin in the rain";
		}
		// Slot 0 repeats slot 3 of level 2 and slot 1 of level 18.
		if (Level1.currentlevel == 16) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Predator";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Iron Man 3";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Antman";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The man from UNCLE";
		}
		// Slot 3 matches slot 3 of levels 4 and 31 and slot 2 of level 72.
		if (Level1.currentlevel == 17) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Of Mice and Men";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Clerks";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Catch me if you can";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ratatouille";
		}
		// Slots 0 and 3 here reappear on level 46 in slots 2 and 0, so the same pair sits in
		// different positions on the two levels.
		if (Level1.currentlevel == 18) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Captain America: Civil War";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Predator";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Avengers";
		}
		// Compare with level 10: slots 0 to 2 are identical and only slot 3 differs.
		if (Level1.currentlevel == 19) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Avatar";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Monsters";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Avengars";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
		}
		if (Level1.currentlevel == 20) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Two tower";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Hobbit";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Lord of the Rings";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Rohan";
		}
		if (Level1.currentlevel == 21) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The merc with a mouth";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Halo";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Animal";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The legend";
		}
		// Shares two slots with level 53, slot 1 and slot 3, while its slot 0 string moves to slot
		// 2 there.
		if (Level1.currentlevel == 22) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Beer Hunter";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The lion King";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Jungle book";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Jurasic Park";
		}
		if (Level1.currentlevel == 23) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Work";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Oliver stone";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Thor";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Space Jam";
		}
		if (Level1.currentlevel == 24) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Galaxy of the Guardian";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Twilight Saga";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Moon";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "LOST";
		}
		// Slot 2 matches slot 2 of level 76, slot 0 matches slot 2 of level 33, and slot 1 matches
		// slot 2 of levels 38 and 65.
		if (Level1.currentlevel == 25) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Coraline";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Aladdin";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Up";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Fantasia";
		}
		if (Level1.currentlevel == 26) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "King Kong";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Avatar";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Last Airbender";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Pride";
		}
		// Slot 0 reappears in slot 1 of level 77, and slot 1 reappears in slot 2 of level 59 and
		// slot 0 of level 65.
		if (Level1.currentlevel == 27) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Illusionist";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Metropolis";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Beauty and the Beast";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Beowulf";
		}
		// Slot 2 matches slot 2 of level 67, and slot 3 matches slot 3 of level 57.
		if (Level1.currentlevel == 28) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Princess Mononoke";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Birdman";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Chicken Run";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "ParaNorman";
		}
		// Slot 2 matches slot 1 of level 75, and slot 3 reappears in slot 0 of level 63 and slot 1
		// of level 78.
		if (Level1.currentlevel == 29) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Brave";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Winnie the Pooh";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The LEGO Movie";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "James and the Giant Peach";
		}
		// Slot 1 matches slot 3 of level 72, slot 2 matches slot 1 of level 64, and slot 3 matches
		// slot 0 of level 60.
		if (Level1.currentlevel == 30) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Cars";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Zootopia";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Spirited Away";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Triplets of Belleville";
		}
		// The slot 2 string is also written on levels 42, 52 and 71, in slots 1, 0 and 1.
		if (Level1.currentlevel == 31) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Secret World of Arrietty";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Cindrella";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Bolt";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ratatouille";
		}
		// Slot 0 here is the same string as slot 0 of level 66, slot 1 of level 57 and slot 2 of
		// level 69.
		if (Level1.currentlevel == 32) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Only Yesterday";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "How to Train Your Dragon";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Toy Story 2";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Cloudy with a chance of meatballs";
		}
		if (Level1.currentlevel == 33) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Chico & Rita";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Secret of Kells";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Coraline";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Waltz with Bashir";
		}
		// Level 35 holds the same two leading titles with their slots swapped. The second title's
		// capitalisation differs between the two levels, so the displayed text is not identical.
		if (Level1.currentlevel == 34) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Little Mermaid";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Despicable Me";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Cowboy Bebop";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Rango";
		}
		// Slot 3 is spelled differently from the same title in slot 0 of level 75, so each block
		// shows its own form.
		if (Level1.currentlevel == 35) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Despicable me";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Little Mermaid";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Kung Fu Panda";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "WALL-E";
		}
		// Slot 1 matches slot 1 of level 41, and slot 3 matches slot 3 of level 63.
		if (Level1.currentlevel == 36) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Epic";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Big Hero 6";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Anastasia";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Antz";
		}
		// The ampersand in slot 0 is plain text inside a normal C# string. The same literal is
		// written to slot 0 of level 48 and slot 2 of level 70.
		if (Level1.currentlevel == 37) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wallace & Gromit: The Curse of the Were-Rabbit";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Dinosaur";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Hercules";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Akira";
		}
		if (Level1.currentlevel == 38) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "April and the Extraordinary World";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "From Up On Poppy Hill";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Aladdin";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Finding Dory";
		}
		// Slot 0 reappears in slot 1 of level 76, and slot 3 reappears in slot 3 of level 48 and
		// slot 0 of level 78.
		if (Level1.currentlevel == 39) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Frozen";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Iron Giant";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Frankenweenie";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Toy Story";
		}
		// Slot 0 starts in lower case. Slot 2 matches slot 0 of level 61, and slot 3 matches slot
		// 1 of level 44 and slot 3 of level 65.
		if (Level1.currentlevel == 40) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "gullivers travels";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Tangled";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Tokyo Godfathers";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Wind Rises";
		}
		// Slot 3 matches slot 3 of level 25, and slot 2 matches slot 0 of level 64.
		if (Level1.currentlevel == 41) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Home";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Big Hero 6";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Tarzan";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Fantasia";
		}
		if (Level1.currentlevel == 42) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Mulan";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Bolt";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Anomalisa";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hotel transylvania 2";
		}
		// Slot 1 is the title that level 32 writes to slot 1, but in different letter case, so the
		// two labels differ in appearance.
		if (Level1.currentlevel == 43) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Ponyo";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "How to train your dragon";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Emperor's New Groove";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Song Of The Sea";
		}
		// Levels 44 and 45 both write the same string to slot 0, so a player moving between them
		// sees that slot unchanged.
		if (Level1.currentlevel == 44) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Pinocchio";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Wind Rises";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Monsters, Inc.";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Iceage";
		}
		// The slot 1 string recurs on levels 50, 58 and 68, in slots 2, 1 and 3. Slot 3 recurs in
		// slot 1 of level 59 and slot 0 of level 74.
		if (Level1.currentlevel == 45) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Pinocchio";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Persepolis";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Inception";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Bambi";
		}
		if (Level1.currentlevel == 46) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Avengers";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Iron Man";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Captain America: Civil War";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Spider Man";
		}
		if (Level1.currentlevel == 47) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The lion King";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Jurasic Park";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Jurrassic Park";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Beer Hunter";
		}
		// Slot 0 matches slot 0 of level 37, and slot 3 matches slot 3 of level 39.
		if (Level1.currentlevel == 48) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wallace & Gromit: The Curse of the Were-Rabbit";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Knick Knack";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Big Hero 6";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Toy Story";
		}
		// Slot 2 matches slot 2 of levels 14 and 35 and slot 3 of level 60.
		if (Level1.currentlevel == 49) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Hot Fuzz";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Triple9";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Kung Fu Panda";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hugo";
		}
		// Slot 0 is hyphenated, while the same title in slot 1 of level 73 is not.
		if (Level1.currentlevel == 50) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wreck-it Ralph";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Brave";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Persepolis";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Alvin-and Chumpkins";
		}
		// Slot 2 uses a capital L, as on levels 52 and 71. Levels 13, 22, 47 and 53 use a
		// lower-case l, so the two forms are distinct strings.
		if (Level1.currentlevel == 51) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Boy And The Beast";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Book of Life";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Lion King";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Lady and the tramp";
		}
		// Level 71 writes these same four strings with slots 0 and 1 swapped, and slots 2 and 3
		// unchanged.
		if (Level1.currentlevel == 52) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Bolt";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Lion King";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Paprika";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Madgascar";
		}
		if (Level1.currentlevel == 53) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Mary and Max";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The lion King";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Beer Hunter";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Jurasic Park";
		}
		// The apostrophe in slot 0 needs no escaping inside a normal C# string. The same literal
		// appears in slot 2 of level 43 and slot 2 of level 80.
		if (Level1.currentlevel == 54) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Emperor's New Groove";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rango";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Incredibles";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Me and my shadow";
		}
		if (Level1.currentlevel == 55) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Simpsons Movie";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Mulan";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Megamind 3D";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Frankenweenie";
		}
		// Slot 0 contains a non-ASCII letter. That glyph reaches the label only if this source
		// file's text encoding is preserved when it is edited.
		if (Level1.currentlevel == 56) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Ernest & Célestine";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Kung Fu Panda 2";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Shrek";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Moana";
		}
		if (Level1.currentlevel == 57) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Monsters vs Aliens";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Only Yesterday";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Puss in Boots";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "ParaNorman";
		}
		if (Level1.currentlevel == 58) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Mary and Max";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Persepolis";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Monsters, Inc.";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Akira";
		}
		// Slot 0 here also appears on levels 57, 60 and 79, in slots 2, 1 and 2.
		if (Level1.currentlevel == 59) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Puss in Boots";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Bambi";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Metropolis";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Waltz with Bashir";
		}
		if (Level1.currentlevel == 60) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Triplets of Belleville";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Puss in Boots";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Rango";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Kung Fu Panda";
		}
		// Slot 3 is the string written to slot 0 on levels 53 and 58.
		if (Level1.currentlevel == 61) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Tokyo Godfathers";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rio";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Nightmare Before Christmas";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Mary and Max";
		}
		// Slot 2 matches slot 0 of level 77, and slot 3 matches slot 2 of level 56.
		if (Level1.currentlevel == 62) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Shaun the Sheep Movie";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rango";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Boy and the World";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Shrek";
		}
		if (Level1.currentlevel == 63) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "James and the Giant Peach";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Storks";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Peanuts Movie";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Antz";
		}
		// Slot 3 matches slot 3 of level 79.
		if (Level1.currentlevel == 64) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Tarzan";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Spirited Away";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Howl's Moving Castle";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Arthur Christmas";
		}
		if (Level1.currentlevel == 65) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Metropolis";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The good dinosaur";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Aladdin";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Wind Rises";
		}
		if (Level1.currentlevel == 66) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Only Yesterday";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Tim Burton's Corpse Bride";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Princess Mononoke";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The legend of guardian";
		}
		if (Level1.currentlevel == 67) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "When Marnie Was There";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Ant Bully";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Chicken Run";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Fantastic Mr. Fox";
		}
		// Slot 2 has the same capitalisation as slot 1 of level 32 and slot 0 of level 72.
		if (Level1.currentlevel == 68) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Croods";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Millennium Actress";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "How to Train Your Dragon";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Persepolis";
		}
		if (Level1.currentlevel == 69) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "April and the Extraordinary World";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Simpsons Movie";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Only Yesterday";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Incredibles";
		}
		// Slot 1 matches slot 0 of level 14.
		if (Level1.currentlevel == 70) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Lego Ninjago";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "A Bug's Life";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Wallace & Gromit: The Curse of the Were-Rabbit";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Princess and the Frog";
		}
		if (Level1.currentlevel == 71) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Lion King";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Bolt";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Paprika";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Madgascar";
		}
		if (Level1.currentlevel == 72) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "How to Train Your Dragon";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Peanuts Movie";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ratatouille";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Zootopia";
		}
		if (Level1.currentlevel == 73) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Big Hero 6";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Wreck it Ralph";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Big Damn Heros";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Mastermind";
		}
		// Slot 2 matches slot 1 of level 33.
		if (Level1.currentlevel == 74) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Bambi";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "101 Dalmatians";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Secret of Kells";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "War Horse";
		}
		if (Level1.currentlevel == 75) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wall E";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The LEGO Movie";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "My Neighbor Totoro";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Nightmare Before Christmas";
		}
		// Slot 3 matches slot 3 of level 38.
		if (Level1.currentlevel == 76) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Finding Nemo";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Frozen";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Up";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Finding Dory";
		}
		// Slot 3 matches slot 1 of level 79.
		if (Level1.currentlevel == 77) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Boy and the World";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Illusionist";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Turbo";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Yellow Submarine";
		}
		if (Level1.currentlevel == 78) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Toy Story";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "James and the Giant Peach";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Beauty and the Beast";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Snow White and the Seven Dwarfs";
		}
		if (Level1.currentlevel == 79) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Smurfs";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Yellow Submarine";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Puss in Boots";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Arthur Christmas";
		}
		// This is the highest level given titles. For any larger value of Level1.currentlevel, the
		// labels keep their previous text.
		if (Level1.currentlevel == 80) {
			gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "April and the Extraordinary World";
			gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "When Marnie Was There";
			gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Emperor's New Groove";
			gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Rabbids Invasion";
		}




		// Checked on every frame, after the labels are written, and reapplied each time. If other
		// code turns a collider on while the flag is true, it stays on only until this method runs
		// again.
		if (ButtonLevel1.flages == true)
		{
			// NGUI delivers UI events such as clicks to an object through its collider. Disabling
			// all four stops the slots from reacting, while their labels stay visible and keep
			// updating.
			transform.GetChild(0).GetComponent<BoxCollider>().enabled = false;
			transform.GetChild(1).GetComponent<BoxCollider>().enabled = false;
			transform.GetChild(2).GetComponent<BoxCollider>().enabled = false;
			transform.GetChild(3).GetComponent<BoxCollider>().enabled = false;
		}
		else
		{
				// Logs once per frame for as long as the flag is false, because this branch runs
				// on every Update, not only when the flag changes.
				print("flagElse");
			// Only children 0 to 3 are touched by either branch. Any further child keeps whatever
			// collider state it already had.
			transform.GetChild(0).GetComponent<BoxCollider>().enabled = true;
			transform.GetChild(1).GetComponent<BoxCollider>().enabled = true;
			transform.GetChild(2).GetComponent<BoxCollider>().enabled = true;
			transform.GetChild(3).GetComponent<BoxCollider>().enabled = true;
		}

	}
}
