/*
 * Fills four answer buttons with text chosen by the current level and switches their click
 * colliders on or off. Every frame, Update reads the static Level2.currentlevel. For values 1 to
 * 80 it writes four hard-coded strings into the UILabel on the first grandchild under each of the
 * object's first four children. It then reads the static ButtonLevel2.flages and sets the
 * BoxCollider on those same four children to the opposite of that flag. Those two static values
 * are the only state this class shares with other code, and nothing here assigns either of them.
 */
using UnityEngine;

/// <summary>
/// Attach to a GameObject whose children at indexes 0 to 3 each carry a BoxCollider and each have a
/// first child holding a UILabel. Update finds every part of this layout by index, not by name.
/// Reordering the children in the hierarchy changes which button gets which string.
/// </summary>
public class AnswerLevel2 : MonoBehaviour {
	/// <summary>
	/// Unity serializes this public array and shows it in the Inspector, so its length and contents
	/// are set per instance there. Update builds its label text from the string literals below.
	/// </summary>
	public string[] str;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {


		// Update runs every frame, so the labels are rewritten every frame, not once per level
		// change. While currentlevel is between 1 and 80, any text another script puts on these
		// labels is overwritten on the next frame. The checks are separate ifs, not an else-if
		// chain, so all 80 comparisons run each frame. They test distinct constants, so a given
		// value matches at most one block. A value below 1 or above 80 matches none, and the
		// labels keep whatever they last showed.
		if (Level2.currentlevel == 1) {


			// Slot 0 path: GetChild(0) is the first answer button and its GetChild(0) is the label
			// object beneath it. If either child is missing, Unity throws. If the grandchild has
			// no UILabel, the text assignment fails. Either failure ends this Update early, before
			// the collider loop at the bottom runs.
			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Inside Out";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Who Framed Roger Rabbit";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Iron Man";
			// Slot 3 is the last label written. GetChild(3) needs at least four children under
			// this object, or the whole method stops here for every level.
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Little Mermaid";

		}

		// Trace: with currentlevel equal to 2, the test for 1 fails, this block writes its four
		// strings into slots 0, 1, 2 and 3 in order, and the 78 later tests all fail.
		if (Level2.currentlevel == 2) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "James and the Giant Peach";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Beauty and the Beast";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Snow White and the Seven Dwarfs";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Toy Story";

		}

		// Each matching block costs four GetComponent lookups per frame, and the collider loop at
		// the end adds four more. That repeats every frame, even when the level has not changed
		// since the last one.
		if (Level2.currentlevel == 3) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Song Of The Sea";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text= "Boy and the World";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text= "Wreck It Ralph";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Toy Story 3";

		}
		// Every block assigns all four slots. Moving from one level to another therefore replaces
		// all of the previous level's text, and no slot keeps a string from an earlier level.
		if (Level2.currentlevel == 4) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Toy Story 2";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Only Yesterday";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Cloudy with a chance of meatballs";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "How to Train Your Dragon";

		}
		if (Level2.currentlevel == 5) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Up";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Waltz with Bashir";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Kung Fu Panda";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "A Bug's Life";

		}
		// The same text can be reused across levels. Levels 19 and 26 put this block's slot-0
		// string into slot 0 again.
		if (Level2.currentlevel == 6) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Zootopia";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Madgascar";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Antz";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Ponyo";

		}
		if (Level2.currentlevel == 7) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Finding Nemo";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Avatar";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Yellow Submarine";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Princess Mononoke";

		}
		if (Level2.currentlevel == 8) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Pinocchio";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Persepolis";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Bambi";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Inception";

		}
		// Text can also repeat in a different slot. The string this block writes to slot 2 is the
		// one level 2 writes to slot 3, so a slot's text alone does not identify the level.
		if (Level2.currentlevel == 9) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Big Hero 6";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Wallace & Gromit: The Curse of the Were-Rabbit";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Toy Story";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Knick Knack";

		}
		if (Level2.currentlevel == 10) {


			// Labels show each literal exactly as written, letter case included. Within this class
			// the strings are only displayed, never compared. If other code reads the label text
			// back, an edit here also changes what that code sees.
			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The trueman show";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "WALL-E";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Lion King";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Arthur Christmas";

		}
		if (Level2.currentlevel == 11) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Nightmare Before Christmas";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The LEGO Movie";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "My Neighbor Totoro";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Wall E";

		}
		if (Level2.currentlevel == 12) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Shaun the Sheep Movie";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Anomalisa";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Alice in the Wonderland";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Mary and Max";

		}
		if (Level2.currentlevel == 13) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Bolt";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Secret World of Arrietty";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Ratatouille";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Cindrella";

		}

		if (Level2.currentlevel == 14) {


			// Levels 4, 26, 27 and 64 also use this slot-1 string, each in its own slot position.
			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Jurassic Park";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "How to Train Your Dragon";
			// The accented character must survive the source file's text encoding and must exist
			// in the label's font to render. The same string appears again in levels 54 and 77.
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Ernest & Célestine";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Tangled";

		}
		if (Level2.currentlevel == 15) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Simpsons Movie";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "April and the Extraordinary World";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Only Yesterday";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Incredibles";

		}
		if (Level2.currentlevel == 16) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Ant Bully";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Chicken Run";
			// The space before the closing quote is part of the label text, so this string is one
			// character longer than the similar literal in level 56.
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Fantastic Mr. Fox ";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "When Marnie Was There";

		}
		if (Level2.currentlevel == 17) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Shrek";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Aladdin";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "101 Dalmatians";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Loarx";

		}
		if (Level2.currentlevel == 18) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Fantasia";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Coraline";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Aladdin";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Up";

		}
		if (Level2.currentlevel == 19) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Zootopia";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Triplets of Belleville";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Spirited Away";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Cars";

		}
		// Trace for currentlevel 20: all 80 comparisons run, and only these four assignments
		// execute. Slot 0 gets the first string below and slot 3 the last.
		if (Level2.currentlevel == 20) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Finding Dory";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Frozen";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Up";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Finding Nemo";

		}
		if (Level2.currentlevel == 21) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Pinocchio";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Wind Rises";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Monsters, Inc.";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Iceage";

		}
		if (Level2.currentlevel == 22) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Frozen";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Iron Giant";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Frankenweenie";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Toy Story";

		}

		if (Level2.currentlevel == 23) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "WALL-E";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Kung Fu Panda";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Little Mermaid";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Despicable me";

		}
		if (Level2.currentlevel == 24) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Brave";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "James and the Giant Peach";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Winnie the Pooh";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The LEGO Movie";

		}
		// Nothing in this class records which slot holds the correct answer. Swapping two lines
		// inside a block swaps what the player sees on those two buttons. Any code that judges a
		// choice by button position would then disagree with the displayed text.
		if (Level2.currentlevel == 25) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Shaun the Sheep Movie";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Rango";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Boy and the World";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Shrek";


		}
		if (Level2.currentlevel == 26) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Zootopia";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "How to Train Your Dragon";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Peanuts Movie";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Ratatouille";

		}
		if (Level2.currentlevel == 27) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "How to Train Your Dragon";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Illusionist";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "A Bug's Life";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Transformers";

		}
		if (Level2.currentlevel == 28) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Peanuts Movie";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Ponyo";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Millennium Actress";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Incredibles";

		}
		if (Level2.currentlevel == 29) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Chicken Run";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "ParaNorman";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Princess Mononoke";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Birdman";

		}
		if (Level2.currentlevel == 30) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Bambi";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Secret of Kells";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "War Horse";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "101 Dalmatians";

		}
		if (Level2.currentlevel == 31) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Tarzan";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Big Hero 6";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Fantasia";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Home";

		}
		if (Level2.currentlevel == 32) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Arthur Christmas";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Tarzan";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Howl's Moving Castle";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Spirited Away";

		}
		// The slot-1 string here differs in spelling and punctuation from the slot-2 string of
		// level 3. To any exact string comparison they are different texts.
		if (Level2.currentlevel == 33) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Finding Dory";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Wreck-it Ralph";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "My Neighbor Totoro";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Corpse Bride";

		}
		if (Level2.currentlevel == 34) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Mary and Max";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Persepolis";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Akira";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Monsters, Inc.";

		}
		if (Level2.currentlevel == 35) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Boy And The Beast";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Bolt";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Iron Giant";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Lion king";

		}
		if (Level2.currentlevel == 36) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "gullivers travels";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Tangled";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Tokyo Godfathers";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Wind Rises";

		}
		if (Level2.currentlevel == 37) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Mulan";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Simpsons Movie";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Megamind 3D";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Frankenweenie";

		}
		if (Level2.currentlevel == 38) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Hoodwinked too";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "When Marnie Was There";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Lilo & Stitch";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Kung Fu Panda";

		}
		if (Level2.currentlevel == 39) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Winnie the Pooh";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Princess and the Frog";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Shrek";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Hortan hears a who";

		}
		if (Level2.currentlevel == 40) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Rango";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Emperor's New Groove";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Incredibles";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Me and my shadow";


		}
		// From here on the blocks follow the same shape as the earlier ones: one integer test
		// against a single level number, then four label writes in slot order 0 to 3.
		if (Level2.currentlevel == 41) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Peanuts Movie";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Tim Burton's Corpse Bride";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Who Framed Roger Rabbit";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Nut Job";

		}
		if (Level2.currentlevel == 42) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Beowulf";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Beauty and the Beast";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Metropolis";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Illusionist";

		}
		if (Level2.currentlevel == 43) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Anastasia";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Song Of The Sea";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Millennium Actress";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Santa Clause";


		}
		// A slot's index decides its button, not the order of the lines. Writing slot 3 before
		// slot 0 here would display the same result, because all four assignments finish within
		// the same frame.
		if (Level2.currentlevel == 44) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Only Yesterday";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Puss in Boots";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Monsters vs Aliens";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "ParaNorman";

		}
		if (Level2.currentlevel == 45) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Chico & Rita";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Waltz with Bashir";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Secret of Kells";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Coraline";

		}
		if (Level2.currentlevel == 46) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Antz";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Despicable Me";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Tarzan";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Open-Season";

		}
		if (Level2.currentlevel == 47) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Paprika";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Howl's Moving Castle";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Yellow Submarine";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Lilo and stitch";

		}
		if (Level2.currentlevel == 48) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Persepolis";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Brave";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Alvin-and Chumpkins";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Wreck-it Ralph";

		}
		if (Level2.currentlevel == 49) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Dinosaur";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Wallace & Gromit: The Curse of the Were-Rabbit";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Hercules";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Akira";

		}

		// Levels 10, 50 and 73 share the same slot-2 string.
		if (Level2.currentlevel == 50) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Book of Life";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Lion King";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Boy And The Beast";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Lady and the tramp";

		}
		if (Level2.currentlevel == 51) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Nightmare Before Christmas";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Mary and Max";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Rio";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Tokyo Godfathers";

		}
		if (Level2.currentlevel == 52) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Bolt";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Mulan";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Anomalisa";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Hotel transylvania 2";

		}
		if (Level2.currentlevel == 53) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Secret World of Arrietty";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "A Monster in Paris";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Tangled";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Lilo & Stitch";

		}
		if (Level2.currentlevel == 54) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Princess and the Frog";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Simpsons Movie";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Ernest & Célestine";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Princess Selenia";

		}
		if (Level2.currentlevel == 55) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "April and the Extraordinary World";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Rabbids Invasion";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "When Marnie Was There";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Emperor's New Groove";

		}
		if (Level2.currentlevel == 56) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Shrek";
			// Unlike slot 2 of level 16, this literal has no trailing space. The two label texts
			// are therefore unequal as strings even if they look alike on screen.
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Fantastic Mr. Fox";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Tim Burton's Corpse Bride";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The sword in the stone";

		}
		if (Level2.currentlevel == 57) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Aladdin";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Wind Rises";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Metropolis";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The good dinosaur";

		}
		if (Level2.currentlevel == 58) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Coraline";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "A bugs life";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Anastasia";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Frankenweenie";

		}
		if (Level2.currentlevel == 59) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Triplets of Belleville";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Kung Fu Panda";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Rango";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Puss in Boots";

		}
		if (Level2.currentlevel == 60) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Winnie the Pooh";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Frozen";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Arthur Christmas";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Chico & Rita";

		}
		if (Level2.currentlevel == 61) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Cowboy Bebop";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Little Mermaid";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Rango";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Despicable Me";

		}
		if (Level2.currentlevel == 62) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Antz";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Peanuts Movie";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "James and the Giant Peach";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Storks";

		}
		if (Level2.currentlevel == 63) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Turbo";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Boy and the World";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Illusionist";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Yellow Submarine";

		}
		if (Level2.currentlevel == 64) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Persepolis";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Millennium Actress";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "How to Train Your Dragon";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Croods";

		}

		if (Level2.currentlevel == 65) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Lego Ninjago";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "A Bug's Life";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Princess and the Frog";
			// The literal starts with a space, and that space is displayed as part of the label
			// text.
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = " Wallace & Gromit: The Curse of the Were-Rabbit";

		}
		if (Level2.currentlevel == 66) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Song Of The Sea";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Emperor's New Groove";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Ponyo";
			// This text differs only in letter case from slot 2 of level 64. An ordinal string
			// comparison treats them as different values.
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "How to train your dragon";

		}
		if (Level2.currentlevel == 67) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Princess Mononoke";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The legend of guardian";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Tim Burton's Corpse Bride";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Only Yesterday";

		}
		if (Level2.currentlevel == 68) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Waltz with Bashir";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Metropolis";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Bambi";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Puss in Boots";

		}
		if (Level2.currentlevel == 69) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Antz";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Anastasia";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Big Hero 6";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Epic";

		}
		if (Level2.currentlevel == 70) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Yellow Submarine";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Puss in Boots";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Arthur Christmas";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Smurfs";

		}
		if (Level2.currentlevel == 71) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Ferngully";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "My Neighbor Totoro";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Chico & Rita";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Persepolis";

		}
		if (Level2.currentlevel == 72) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Despicable Me";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Paprika";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Mary and Max";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Thumbelina";

		}
		// Level numbers are matched exactly. A currentlevel of 73 runs only this block, whatever
		// text earlier levels wrote.
		if (Level2.currentlevel == 73) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Bolt";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Madgascar";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Paprika";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The Lion King";

		}
		if (Level2.currentlevel == 74) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Nightmare Before Christmas";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Brave";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Tangled";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The little mermaid";

		}
		if (Level2.currentlevel == 75) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Simpsons Movie";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Hercules";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The little prince";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Anomalisa";

		}
		if (Level2.currentlevel == 76) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "The Book of Life";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "The Secret World of Arrietty";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "When Marnie Was There";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "The stuart little";

		}
		if (Level2.currentlevel == 77) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Moana";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Shrek";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Kung Fu Panda 2";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Ernest & Célestine";

		}
		if (Level2.currentlevel == 78) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "From Up On Poppy Hill";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "April and the Extraordinary World";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Aladdin";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Finding Doy";

		}
		if (Level2.currentlevel == 79) {


			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Shaun the sheep";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Coraline";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "Puss in Boots";
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Fantastic Mr. Fox";

		}

		// Level 80 is the highest value with a block. Going from 80 to 81 leaves all four labels
		// showing level 80's strings, because no test matches 81. Adding a level means adding
		// another block with its own number and four slot assignments.
		if (Level2.currentlevel == 80) {

			transform.GetChild(0).GetChild(0).GetComponent<UILabel> ().text = "Aladdin";
			transform.GetChild(1).GetChild(0).GetComponent<UILabel> ().text = "Chico & Rita";
			transform.GetChild(2).GetChild(0).GetComponent<UILabel> ().text = "The Triplets of Belleville";
			// This is the last label write of the frame. The collider update that follows runs
			// whether or not any level block matched.
			transform.GetChild(3).GetChild(0).GetComponent<UILabel> ().text = "Anina";

		}


		// The collider toggle runs every frame for any level, including values outside 1 to 80.
		// When ButtonLevel2.flages is true, the four answer colliders are disabled, so input that
		// depends on hitting them no longer reaches the buttons. When it is false, they are
		// enabled. Because the state is reasserted each frame, a collider change made elsewhere
		// lasts at most until the next Update.
		if (ButtonLevel2.flages) {
				// The loop covers indexes 0 to 3 only, matching the four label slots. A fifth
				// child, if present, keeps its collider state.
				for (int i = 0; i < 4; i++) {
					// The BoxCollider must sit on the button child itself, not on its label
					// grandchild. If it is absent, setting enabled fails and the rest of this
					// frame's loop is skipped.
					transform.GetChild (i).GetComponent<BoxCollider> ().enabled = (false);

				}
			} else {
				// The loop walks the same four children as the disabling branch, so after either
				// branch all four colliders share one state.
				for (int i = 0; i < 4; i++) {
					// Enabling a collider that is already enabled leaves it unchanged, so
					// repeating this every frame while the flag stays false has no further effect.
					transform.GetChild (i).GetComponent<BoxCollider> ().enabled = (true);

				}
			}
	}
}
