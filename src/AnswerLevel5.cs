/*
 * Each frame, reads the shared static level number Level5.currentlevel and, when it is a whole
 * number from 1 to 80, writes that level's four hard-coded titles into the UILabel on the first
 * child of each of this object's first four children. It then reads the shared static flag
 * ButtonLevel5.flages and turns the BoxCollider on those same four children off while the flag is
 * true and on while it is false. Nothing is cached between frames: the child lookups, label writes
 * and collider writes all repeat on every Update. Display and clickability therefore always follow
 * the two statics as they stand in the current frame.
 */
using UnityEngine;

/// <summary>
/// Meant for the parent object of four answer slots. The code expects children at indices 0 to 3,
/// each carrying a BoxCollider and each having, at index 0, a child that carries a UILabel. With
/// fewer than four children, Transform.GetChild throws. If a slot lacks the UILabel or the
/// BoxCollider, GetComponent returns null and the member access after it throws a
/// NullReferenceException. Either exception ends that Update call, so the label writes or collider
/// writes after the failing line do not happen that frame.
/// </summary>
public class AnswerLevel5 : MonoBehaviour {

    public string[] str;


    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Each level check is a separate if statement, not part of an else-if chain, so all 80
        // comparisons run every frame even after one has matched. Every block tests a different
        // constant, so at most one block writes. Zero, a negative number or anything above 80
        // matches no block. In that case the labels keep whatever text they last held: either the
        // scene's own text or the titles of the previous level that matched.
        if (Level5.currentlevel == 1)
        {
            
            // Slot 0's title. The path is child 0 of this object, then that child's first child,
            // then the UILabel on it. The lookup runs again on every frame because no reference is
            // stored. Example: with currentlevel at 1, this is the only block taken, and after
            // this line and the next three, slots 0 to 3 show this block's four titles in that
            // order.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The A Team";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Hot Fuzz";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Delta Force";
           // Slot 3 is the last slot any block writes. The collider loops below cover the same
           // indices 0 to 3, so a fifth child would get neither a title nor a collider change from
           // this class.
           gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "American Justice";
        }

        // Traced for currentlevel equal to 2: the level-1 test fails, this one passes, and every
        // later test fails. Slots 0 to 3 end up with these four titles, and the same four writes
        // are made again on each following frame until the level number changes.
        if (Level5.currentlevel == 2)
        {          
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "ELF";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Nightmare before christmas";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Four Christmases";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Family Man";
        }

        // Level 3 puts "Zombie Land" in slot 2, and level 6 puts the same literal in slot 0. Each
        // block holds its own copy of every title, so changing a title in one level leaves the
        // matching text in other levels as it was.
        if (Level5.currentlevel == 3)
        {           
            // The literal "28 Days Later" in slot 0 here is written again by level 35, but into
            // slot 1 there. The position of a title is fixed per level by the GetChild index on
            // its line, not by the title itself.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "28 Days Later";
            // This literal differs in punctuation and case from "Shaun-of-the-Dead" in level 6, so
            // the two levels show different text even though the words match.
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Shaun of the dead";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Zombie Land";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "2 Fast 2 Furious";
        }


        // Level 4 writes "Drive" into slot 3, as level 60 also does. A title can sit at the same
        // index in more than one level.
        if (Level5.currentlevel == 4)
        {
            // The literal "28 weeks Later" also appears in level 6, but there it goes into slot 1
            // instead of slot 0.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "28 weeks Later";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rush";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Days of Thunder";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Drive";
        }

        // Level 5's titles are written only while currentlevel equals 5. Any change to
        // Level5.currentlevel made elsewhere shows up here on the next Update, because the value
        // is read fresh each frame.
        if (Level5.currentlevel == 5)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Hard Candy";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Splash";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Candy land";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Snow White";            
        }

        // Level 6 reuses three title words found in level 3 and level 25 in different forms and
        // positions. "Day of the Dead" in slot 3 here is written into slot 2 by level 32.
        if (Level5.currentlevel == 6)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Zombie Land";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "28 weeks Later";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Shaun-of-the-Dead";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Day of the Dead";
        }


        // "A clockwork orange" here and "Clockwork Orange" in level 67 are different literals, so
        // the two levels show different text.
        if (Level5.currentlevel == 7)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Clock";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "A clockwork orange";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Wake";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hugo";
        }

        // Like every block, this one assigns all four slots. Moving from a level with matching
        // titles to this one replaces every slot's text, and no text from the previous level is
        // left behind.
        if (Level5.currentlevel == 8)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "passenger 57";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ait Force one";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Air Boys";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Planes";
        }

        if (Level5.currentlevel == 9)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Egypt Gods";
            // The slash and both spaces are part of a single label text. Nothing in this class
            // splits the string, so the slot shows all of it, laid out by the label's own
            // settings.
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "City-of-gods /  cidede-de-deus";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Darkaman";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Thor";
        }
     

        // "Red Line" in slot 0 here and "Red line" in slot 1 of level 33 differ in case, so they
        // are separate literals.
        if (Level5.currentlevel == 10)
        {           
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Red Line";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Fast and Furious";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Red";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Need For Speed";
        }

        // "Finding nemo" in slot 2 here and "Finding Nemo" in slot 3 of level 58 differ in case.
        if (Level5.currentlevel == 11)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Tangled";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Monster Inc";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Finding nemo";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Frozen";
        }
   

        // "Inception" goes into slot 2 here. Levels 24, 46 and 51 write the same literal into slot
        // 3.
        if (Level5.currentlevel == 12)
        {         
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Blue Brothers";
            // "Mission Impossible" here and "Mission impossible" in level 15 differ only in the
            // case of one letter.
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Mission Impossible";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Inception";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Batman Begins";
        }

        // "Spectre" in slot 0 here is written into slot 3 by level 67. "Doubt" in slot 1 here is
        // written into slot 2 by level 22.
        if (Level5.currentlevel == 13)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Spectre";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Doubt";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Looper";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Minority Report";
        }

        if (Level5.currentlevel == 14)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Kick Ass";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Brave";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "john Wick";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Point Break";
        }

        if (Level5.currentlevel == 15)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Mad Max";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Mission impossible";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Gravity";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Transformer";
        }

        if (Level5.currentlevel == 16)
        {
            // Three different literals are used for what reads as one title: "12 Angry Man" here,
            // "12 Angry Mens" in level 21 and "12 Angry men" in level 71. Each level displays
            // exactly its own form.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "12 Angry Man";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Sherlock Holmes";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Forest Gump";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Chine Town";
        }

        if (Level5.currentlevel == 17)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Blue Valentine";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Remember me";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Note Book";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Casablanca";
        }

        if (Level5.currentlevel == 18)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Game of Thornes";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Archery Hero";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Hunger Games";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Arrow";
        }

        if (Level5.currentlevel == 19)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "One Day";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Bright Star";
            // "A new hope" in slot 2 here and "A New Hope" in slot 0 of level 71 differ in case.
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "A new hope";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Vow";
        }

        if (Level5.currentlevel == 20)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Easy Rider";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Motorcycle Diaries";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Wild One";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hell Ride";
        }

        if (Level5.currentlevel == 21)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "12 Angry Mens";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Wild Hugs";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Ten Commandments";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Why We Ride";
        }

        if (Level5.currentlevel == 22)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Jesus Camp";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Passion";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Doubt";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Grace";
        }

        if (Level5.currentlevel == 23)
        {
            // "Salt" goes into slot 0 here, and level 58 writes it into slot 1.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Salt";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Carrie";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Immortals";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Xanadu";
        }

        if (Level5.currentlevel == 24)
        {
            // "Seven" is in slot 0 both here and in level 30. "Inception" in slot 3 matches the
            // literal in levels 12, 46 and 51.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Seven";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Memento";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Eyes Wide Shut";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Inception";
        }

        if (Level5.currentlevel == 25)
        {
            // Level 25 follows the same four-write pattern. Changing the order of these lines
            // makes no difference, because each line targets its own slot index.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Warm Bodies";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Dead Alive";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The evil dead";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "land of the Dead";
        }

        if (Level5.currentlevel == 26)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Palnet of the Apes";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Jumanji";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "King Knog";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Congo";
        }


        if (Level5.currentlevel == 27)
        {
            // "A bugs life" in slot 3 here is written into slot 2 by level 33.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Fantasia";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Toy Stoty";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Coraline";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "A bugs life";
        }

        if (Level5.currentlevel == 28)
        {
            // "Inside Out" here and "Inside out" in slot 3 of level 62 differ in case.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Inside Out";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Shinning";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Finding Dory";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Akira";
        }

        if (Level5.currentlevel == 29)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Trasformers";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Robot";
            // "Matrix" here is a different literal from "The Matrix", which levels 41, 47 and 66
            // write into slots 1, 0 and 3 respectively.
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Matrix";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ex machina";
        }

        if (Level5.currentlevel == 30)
        {
            // "Seven" repeats level 24's slot-0 title.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Seven";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rabbids Invasion";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Hit List";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Pride And Prejudice And Zombies";
        }

        if (Level5.currentlevel == 31)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Tusk";
            // This literal contains a typographic apostrophe rather than the ASCII one. It renders
            // correctly only if the label's font has a glyph for that character.
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Santa’s Slay";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The sword in the stone";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Tron legacy";
        }

        if (Level5.currentlevel == 32)
        {
            // "Day of the Dead" in slot 2 repeats level 6's slot-3 title.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The good dinosaur";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Match point";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Day of the Dead";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Spiderman 2";
        }

        if (Level5.currentlevel == 33)
        {
            // "Red line" in slot 1 and "A bugs life" in slot 2 repeat titles from levels 10 and
            // 27, at different indices and, for the first, with different case.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "World war Z";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Red line";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "A bugs life";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Big Fish";
        }

        if (Level5.currentlevel == 34)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Rango";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Candy Rush";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Dazed and confused";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Crimes";
        }

        if (Level5.currentlevel == 35)
        {
            // "28 Days Later" in slot 1 repeats level 3's slot-0 literal exactly.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Arthur Christmas";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "28 Days Later";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Juno";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Kids Are All Right";
        }

        if (Level5.currentlevel == 36)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Cowboy Bebop";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Spirited Away";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Marine 4";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Gattaca";
        }

        if (Level5.currentlevel == 37)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Storks";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Flight";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Super 8";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Village";
        }

        if (Level5.currentlevel == 38)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Turbo";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Throll Hunter";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Incredibles";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Source Code";
        }

        if (Level5.currentlevel == 39)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Total Recall";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Street Racer";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Croods";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Social Network";
        }

        // Slot 3 receives the digits "2012" as plain text. It is a string literal like every other
        // title, not a number.
        if (Level5.currentlevel == 40)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Lego Ninjago";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Aladdin";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Big Hero";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "2012";
        }

        // "The Matrix" in slot 1 here is also written by level 47 into slot 0 and by level 66 into
        // slot 3.
        if (Level5.currentlevel == 41)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Sin City";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Matrix";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "How to train your dragon";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Cinderella";
        }

        if (Level5.currentlevel == 42)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Lilo and Stitch";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The legend of guardian";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "True  Lies";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "True Romance";
        }

        if (Level5.currentlevel == 43)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Puss in Boots";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Interstellar";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Terminator";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Fifth Element";
        }

        // "Robot" in slot 1 matches level 29's slot 1. "Youth" in slot 2 is written into slot 0 by
        // level 60 and into slot 3 by level 76.
        if (Level5.currentlevel == 44)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Epic";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Robot";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Youth";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The-Karate Kid";
        }

        if (Level5.currentlevel == 45)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Prestige";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "All About Eve";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Smurfs";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Short Term12";
        }

        if (Level5.currentlevel == 46)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Funny games";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ferngully";
            // "Inception" in slot 3 matches the literal used by levels 12, 24 and 51.
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Last Song";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Inception";
        }

        if (Level5.currentlevel == 47)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Matrix";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Wild Hunter";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Thumbelina";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Prisioners";
        }

        if (Level5.currentlevel == 48)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Madgascar";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Only lovers left Alive";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Love Actuvally";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Robin Hood";
        }

        if (Level5.currentlevel == 49)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The little mermaid";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Biker Boyz";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Primer";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Memories of a Geisha";
        }

        // "Black Swan" in slot 3 here is written into slot 2 by level 70.
        if (Level5.currentlevel == 50)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The little prince";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Stone Cold";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The cabin in the woods";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Black Swan";
        }

        if (Level5.currentlevel == 51)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The stuart little";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Peter And paul";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Mulan";
            // This is the fourth level to write "Inception", and here too it goes into slot 3.
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Inception";
        }

        // "Predator" in slot 3 here is written into slot 3 again by level 63.
        if (Level5.currentlevel == 52)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Moana";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Borat";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Titans";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Predator";
        }

        if (Level5.currentlevel == 53)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Godfather";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Finding Doy";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Rear Window";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Dead Poets Society";
        }

        // "Fido 2" in slot 1 here is written into slot 0 by level 78.
        if (Level5.currentlevel == 54)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Love Story";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Fido 2";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Shaun the sheep";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "A serious man";
        }

        if (Level5.currentlevel == 55)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Royal Tenenbaums";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Anina";
            // "Ape" in slot 2 here is written into slot 3 by level 79.
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ape";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The life Aquatic";
        }

        // "Bambi" in slot 1 reappears in level 80's slot 2. "The Kings speech" in slot 2 reappears
        // in level 77's slot 1.
        if (Level5.currentlevel == 56)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Captain America: Civil War";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Bambi";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Kings speech";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Shrek";
        }

        // "Pretty Woman" in slot 0 here is written into slot 3 by level 78.
        if (Level5.currentlevel == 57)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Pretty Woman";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ponyo";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Modern Family";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Snatch";
        }

        if (Level5.currentlevel == 58)
        {
            // "Spiderman" in slot 0 here is written into slot 1 by level 79. "Salt" in slot 1
            // repeats level 23's slot-0 title.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Salt";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "2001 A Space Odyssey";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Finding Nemo";
        }

        if (Level5.currentlevel == 59)
        {
            // "The odd couple" in slot 1 here is written into slot 0 by level 80.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Perfume the story of murderer";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The odd couple";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The blind side";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Hobbit";
        }

        if (Level5.currentlevel == 60)
        {
            // "Youth" and "Drive" repeat titles from levels 44 and 4. "Drive" keeps slot 3 in both
            // levels.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Youth";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Mean girls";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Peter Pan";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Drive";
        }

        if (Level5.currentlevel == 61)
        {
            // "Matilda" in slot 0 here is written into slot 3 by level 73. "Bottle Rocket" in slot
            // 2 is written into slot 3 by level 77.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Matilda";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Trainspotting";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Bottle Rocket";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "21 Grams";
        }

        if (Level5.currentlevel == 62)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Pink Panther";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "This is the end";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Blade Runner";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Inside out";
        }

        if (Level5.currentlevel == 63)
        {
            // "Top Gun" goes into slot 0 both here and in level 65. "Predator" in slot 3 matches
            // level 52.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Top Gun";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Hush Little Baby";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Gozira";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Predator";
        }

        if (Level5.currentlevel == 64)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Titanic";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Boyhood";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Fargo";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Virgin Suicides";
        }

        if (Level5.currentlevel == 65)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Top Gun";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Toy Story";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "21 jump street";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The X Files";
        }

        if (Level5.currentlevel == 66)
        {
            // "The Matrix" in slot 3 is the third placement of that literal, after levels 41 and
            // 47.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Fellowship of the ring";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Taxi Driver";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Moneyball";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Matrix";
        }

        if (Level5.currentlevel == 67)
        {
            // "Spectre" in slot 3 repeats level 13's slot-0 title.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Book";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Batman";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Clockwork Orange";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Spectre";
        }

        if (Level5.currentlevel == 68)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Game";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The ugly truth";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Harrypotter";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Creed";
        }

        if (Level5.currentlevel == 69)
        {
            // "Blood Diamond" here and "Blood diamond" in level 76 differ in case.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Blood Diamond";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Zodiac";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Doors";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Princess Bride";
        }

        if (Level5.currentlevel == 70)
        {
            // "Black Swan" in slot 2 repeats level 50's slot-3 title.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Lion King";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Inglourious Basterds";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Black Swan";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The walking Dead";
        }

        if (Level5.currentlevel == 71)
        {
            // "A New Hope" and "12 Angry men" differ in case from the forms used in levels 19 and
            // 16.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "A New Hope";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Gone in 60 seconds";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Birdman";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "12 Angry men";
        }

        if (Level5.currentlevel == 72)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wild At heart";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Strangers on a Train";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Amelie";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Suspicion";
        }

        if (Level5.currentlevel == 73)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "First Blood";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Raging Bull";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The theory of everything";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Matilda";
        }

        if (Level5.currentlevel == 74)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Superman";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Rushmore";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The usual suspects";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "American Snipper";
        }

        if (Level5.currentlevel == 75)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Catch me if you can";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Before Trilogy";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Mask";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Begin Again";
        }

        if (Level5.currentlevel == 76)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The wolf of wall street";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Blood diamond";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Raiders";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Youth";
        }

        if (Level5.currentlevel == 77)
        {
            // "The Kings speech" in slot 1 and "Bottle Rocket" in slot 3 repeat titles from levels
            // 56 and 61.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Godzilla";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Kings speech";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Children of Men";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Bottle Rocket";
        }

        if (Level5.currentlevel == 78)
        {
            // "Fido 2" and "Pretty Woman" repeat titles from levels 54 and 57, moved to slots 0
            // and 3.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Fido 2";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Macbeth";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Magnolia";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Pretty Woman";
        }

        if (Level5.currentlevel == 79)
        {
            // "Spiderman" in slot 1 and "Ape" in slot 3 repeat titles from levels 58 and 55.
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Man-in-black";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Shame";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ape";
        }

        // 80 is the highest level handled. Like any value below 1, a level number above 80 leaves
        // all four labels showing their previous text.
        if (Level5.currentlevel == 80)
        {
            gameObject.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The odd couple";
            gameObject.transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Brokeback Mountain";
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Bambi";
            gameObject.transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Cars";
        }

        // Runs after the label writes on every frame, whether or not any level block matched.
        // While ButtonLevel5.flages is true, all four slot colliders are switched off. A disabled
        // collider is not hit by physics raycasts, so the slots stop receiving raycast-driven
        // clicks or touches until the flag goes false again.
        if (ButtonLevel5.flages==true)
        {
            // The bound of 4 matches the four slot indices the label code writes. Each pass calls
            // GetChild, so an object with fewer than four children throws here even when no level
            // block ran.
            for (int i = 0; i < 4; ++i)
            {
                // Written on every frame the flag is true. Any other code that re-enables one of
                // these colliders is overridden on the next Update while the flag stays set.
                transform.GetChild(i).GetComponent<BoxCollider>().enabled = false;
            }
            
        }
        else
        {
            // The else branch makes the flag a two-way switch. Once ButtonLevel5.flages becomes
            // false, the next Update turns all four colliders back on, even ones another script
            // had disabled.
            for (int i = 0; i < 4; ++i)
            {
                // A slot without a BoxCollider makes GetComponent return null, and this assignment
                // then throws. The remaining slots in the loop are not re-enabled during that
                // frame.
                transform.GetChild(i).GetComponent<BoxCollider>().enabled = true;
            }

        }

        

    }   
    }
