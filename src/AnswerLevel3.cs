/*
 * Fills four NGUI labels with four names for the current level and switches the four matching
 * click colliders on or off. It redoes both on every frame from two static values that belong to
 * other classes. Update finds the block whose number equals Level3.currentlevel and writes one
 * string into the label under each of the first four children of this object. It then reads
 * ButtonLevel3.flages and sets the BoxCollider on each of those four children to the opposite of
 * that flag. Nothing is cached between frames, so any change to either static value shows up on
 * the next Update.
 */
using UnityEngine;

public class AnswerLevel3 : MonoBehaviour
{
    public string[] str;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Level3.currentlevel is read through the class name, so it is a static member shared by
        // every instance of this script. Each block from here to the end of the chain compares it
        // with one number from 1 to 80. The checks are separate ifs rather than an else-if chain,
        // so all 80 comparisons run on every frame, but only one number can equal the value. A
        // value outside 1 to 80, such as 0 or 81, matches no block, and the labels keep the text
        // they last had.
        if (Level3.currentlevel == 1)
        {
            // Slot 0. The first GetChild(0) is the first child of this object, and the second
            // GetChild(0) is that child's own first child, which must carry a UILabel. If there
            // are too few children, GetChild throws. If the UILabel is missing, GetComponent
            // returns null and assigning text throws. Either way the rest of this Update is
            // abandoned for the frame.
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Tim Burton";
            // The index passed to the outer GetChild is the slot number. Which string lands in
            // which visible position therefore follows the order of the children in the hierarchy,
            // not the order of these four lines.
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            // Every block writes exactly slots 0 to 3. This matches the four colliders toggled by
            // the loops at the end. A block with a fifth name would need a fifth child under this
            // object and a larger bound in both loops.
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Alejandro González";
        }
        // This check still runs when level 1 has already matched. It fails, because currentlevel
        // cannot equal both 1 and 2, so the text written above stays in place for the frame.
        if (Level3.currentlevel == 2)
        {
            // Each string is assigned in full on every frame while this level is active. Editing a
            // name here changes what is shown on the next frame for level 2. This script keeps no
            // other copy of the text.
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wes Anderson";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Alfred hitchcock";
            // Level 37 writes exactly this same string into slot 3. Two different levels can
            // therefore show an identical entry at the same position.
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = " David O Russell";
        }
        // Level 3 and level 11 share two names in different slots. Here Steve Hickner and James
        // Cameron sit in slots 2 and 3. In level 11 they sit in slots 0 and 2.
        if (Level3.currentlevel == 3)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = " Derek Cianfrance";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Steve Hickner";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
        }
        if (Level3.currentlevel == 4)
        {
            // Names repeat across levels in different slots. "Steven Spielberg" is in slot 1 for
            // level 1, in slot 0 here, and in slot 3 for level 5. A name alone does not tell which
            // child it was written to; only the level number and the line's slot index do.
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Oliver Stone";
        }
        // Level 5 and level 16 match in slots 0 and 3, with Derek Cianfrance and Steven Spielberg.
        // They differ in slots 1 and 2.
        if (Level3.currentlevel == 5)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Derek Cianfrance";
            // The string "J. M. Barrie" is written into slot 1 here and again for levels 12 and
            // 66. It goes into slot 0 for levels 15, 29, 33 and 75.
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
        }
        if (Level3.currentlevel == 6)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "George Cukor";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Francis Lawrence";
        }
        // Level 7 puts "Christopher Nolan" in slot 3. The same name returns in slot 2 for levels
        // 22, 36, 37 and 42, and in slot 0 for levels 57, 68 and 71.
        if (Level3.currentlevel == 7)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = " John Ford";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Lars von Trier";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
        }
        // Slot 3 of level 8 holds "Steven Spielberg", as it does in levels 5, 16 and 31. On those
        // four levels the fourth child's label shows the same text.
        if (Level3.currentlevel == 8)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Robert Wise";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "John McTiernan";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
        }
        // "Nate Parker" is in slot 0 here and in level 41. It is in slot 1 for levels 14, 16, 22,
        // 30 and 68, and in slot 3 for level 51.
        if (Level3.currentlevel == 9)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Lana Wachowski";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = " John Hughes";
        }
        // "Charlie Chaplin" fills slot 0 here and in levels 23 and 52. It fills slot 1 in levels
        // 15, 31 and 69, and slot 3 in levels 17 and 42.
        if (Level3.currentlevel == 10)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Michel Hazanavicius";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Tim Burton";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
        }
        // For level 11, child 2's label shows "James Cameron". The same name goes to slot 1 in
        // levels 18, 25, 46, 48 and 63, and to slot 3 in levels 3, 33 and 65.
        if (Level3.currentlevel == 11)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Steve Hickner";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "David Fincher";
        }
        // "Peter Jackson" first appears here, in slot 2. It is written into slot 3 for level 27,
        // slot 0 for level 42, slot 1 for level 57 and slot 2 for level 72.
        if (Level3.currentlevel == 12)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Darren Aronofsky";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Peter Jackson";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
        }
        // "George Lucas" sits in slot 2 here. It is in slot 1 for levels 28, 58 and 73, and in
        // slot 3 for level 43.
        if (Level3.currentlevel == 13)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Paul Thomas Anderson";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "George Lucas";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
        }
        if (Level3.currentlevel == 14)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = " Ridley Scott";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ben Affleck";
        }
        if (Level3.currentlevel == 15)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Alejandro González";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Alexander Payne";
        }
        // Like level 5, this block opens with "Derek Cianfrance" in slot 0 and ends with "Steven
        // Spielberg" in slot 3. The middle slots hold different names.
        if (Level3.currentlevel == 16)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Derek Cianfrance";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
        }
        if (Level3.currentlevel == 17)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Alfred hitchcock";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Oliver Stone";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
        }
        // "Alfonso Cuarón" goes into slot 3 here. Level 53 puts it in slot 2, and level 70 puts it
        // in slot 1.
        if (Level3.currentlevel == 18)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "John McTiernan";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Derek Cianfrance";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Alfonso Cuarón";
        }
        if (Level3.currentlevel == 19)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Denis Villeneuve";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "George Cukor";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Lana Wachowski";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
        }
        // "Michel Hazanavicius" opens this block in slot 0. It is in slot 1 for levels 10, 24 and
        // 45, and back in slot 0 for level 64.
        if (Level3.currentlevel == 20)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Michel Hazanavicius";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = " John Ford";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "George Clooney";
        }
        if (Level3.currentlevel == 21)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Guy Ritchie";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Robert Wise";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
        }
        // "Martin Scorsese" is in slot 0 here. It is in slot 2 for levels 1 and 45, slot 1 for
        // levels 8, 23, 37, 38, 43 and 53, and slot 3 for levels 10, 48, 68 and 72.
        if (Level3.currentlevel == 22)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "J.M. Barrie";
        }
        if (Level3.currentlevel == 23)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "vicky jenson";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ang Lee";
        }
        if (Level3.currentlevel == 24)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Richard Linklater";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Michel Hazanavicius";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Frank Miller";
        }
        // Any string, including a multi-word entry such as "The Coen Brothers", is assigned as-is.
        // The label alone decides how a long entry wraps or is cut to fit its area.
        if (Level3.currentlevel == 25)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Coen Brothers";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Tim Burton";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Woody Allen";
        }
        if (Level3.currentlevel == 26)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Alfonso Cuaron";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Derek Cianfrance";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
        }
        if (Level3.currentlevel == 27)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "George Cukor";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ang Lee";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Peter Jackson";
        }
        if (Level3.currentlevel == 28)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wes Anderson";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "George Lucas";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "John Ford";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
        }
        // "Akira Kurosawa" is written into slot 3 here. It goes into slot 1 for levels 44 and 74,
        // and into slot 2 for level 59.
        if (Level3.currentlevel == 29)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Robert Wise";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Bennett Miller";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Akira Kurosawa";
        }
        if (Level3.currentlevel == 30)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Alexander Payne";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Alejandro González";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
        }
        // "Ridley Scott" is in slot 0 here. It is in slot 1 for levels 7, 11, 17, 26, 54 and 71,
        // in slot 2 for level 56, and in slot 3 for levels 41, 61 and 66.
        if (Level3.currentlevel == 31)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ben Affleck";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
        }
        if (Level3.currentlevel == 32)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Bennett Miller";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Steve Hickner";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Alfred hitchcock";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
        }
        // Level 33 repeats "Michael Bay" in slot 1. The same name is in slot 2 for levels 4, 34
        // and 68, slot 0 for levels 39 and 49, and slot 3 for levels 19, 64 and 77.
        if (Level3.currentlevel == 33)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Sofia Coppola";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
        }
        if (Level3.currentlevel == 34)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Ben Affleck";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Wes Anderson";
        }
        if (Level3.currentlevel == 35)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = " Derek Cianfrance";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = " Richard Linklater";
        }
        if (Level3.currentlevel == 36)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Wes Anderson";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Oliver Stone";
        }
        // Slot 3 here carries the same string that level 2 writes into slot 3. Slot 2 shares
        // "Christopher Nolan" with levels 22, 36 and 42.
        if (Level3.currentlevel == 37)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Derek Cianfrance";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = " David O Russell";
        }
        if (Level3.currentlevel == 38)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Steve Hickner";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "George Cukor";
        }
        if (Level3.currentlevel == 39)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = " John Ford";
        }
        // "Tim Burton" is in slot 1 here. It is in slot 0 for level 1, slot 2 for levels 10, 25
        // and 55, and slot 3 for level 70. "Robert Wise" in slot 3 here was in slot 0 for level 8.
        if (Level3.currentlevel == 40)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Tim Burton";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Robert Wise";
        }
        if (Level3.currentlevel == 41)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Francis Lawrence";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
        }
        if (Level3.currentlevel == 42)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Peter Jackson";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Lars von Trier";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
        }
        if (Level3.currentlevel == 43)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Steve Hickner";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "George Lucas";
        }
        if (Level3.currentlevel == 44)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Akira Kurosawa";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = " John Hughes";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Francis Lawrence";
        }
        // Level 45 matches level 1 in slots 2 and 3, with "Martin Scorsese" and "Alejandro
        // González". It differs in slots 0 and 1.
        if (Level3.currentlevel == 45)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Michel Hazanavicius";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Alejandro González";
        }
        if (Level3.currentlevel == 46)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "David Fincher";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Lars von Trier";
        }
        if (Level3.currentlevel == 47)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = " John Hughes";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Frank Miller";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Alfred hitchcock";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Darren Aronofsky";
        }
        if (Level3.currentlevel == 48)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Paul Thomas Anderson";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Woody Allen";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
        }
        if (Level3.currentlevel == 49)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "David Fincher";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = " Ridley Scott";
        }
        if (Level3.currentlevel == 50)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Alexander Payne";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Darren Aronofsky";
        }
        if (Level3.currentlevel == 51)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "paul Thomas Anderson";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
        }
        if (Level3.currentlevel == 52)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Terrence Malick";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
        }
        // The longer form of this name in slot 0 is written as-is. The label shows whatever string
        // a block assigns, with no shortening or lookup.
        if (Level3.currentlevel == 53)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Alejandro González Iñárritu";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Alfonso Cuarón";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
        }
        if (Level3.currentlevel == 54)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Denis Villeneuve";
        }
        if (Level3.currentlevel == 55)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Michelangelo Antonioni";
            // Characters outside plain ASCII, such as ś here or the ç in the next block, are
            // stored directly in the string literal. They appear on screen only if the label's
            // font contains those glyphs.
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Krzysztof Kieślowski";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Tim Burton";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "George Clooney";
        }
        if (Level3.currentlevel == 56)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Michael Mann";
            // "François Truffaut" is in slot 1 here. Level 77 places it in slot 0, and level 80
            // places it in slot 2.
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "François Truffaut";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Guy Ritchie";
        }
        if (Level3.currentlevel == 57)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Peter Jackson";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "George Clooney";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
        }
        if (Level3.currentlevel == 58)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "George Lucas";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Guy Ritchie";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "vicky jenson";
        }
        if (Level3.currentlevel == 59)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Frank Miller";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Akira Kurosawa";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
        }
        if (Level3.currentlevel == 60)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "vicky jenson";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Alejandro González";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Woody Allen";
        }
        if (Level3.currentlevel == 61)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Frank Miller";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Steven Spielberg";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
        }
        if (Level3.currentlevel == 62)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "John McTiernan";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Woody Allen";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Alfred hitchcock";
        }
        // "John Lee Hancock" opens this block in slot 0, as in levels 51 and 58. It is in slot 1
        // for levels 4, 14, 65 and 80, in slot 3 for levels 28, 32 and 74, and in slot 2 for level
        // 14.
        if (Level3.currentlevel == 63)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Lana Wachowski";
        }
        if (Level3.currentlevel == 64)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Michel Hazanavicius";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
        }
        if (Level3.currentlevel == 65)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "James Cameron";
        }
        if (Level3.currentlevel == 66)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "George Clooney";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
        }
        if (Level3.currentlevel == 67)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Frank Miller";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Guy Ritchie";
        }
        if (Level3.currentlevel == 68)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Nate Parker";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
        }
        // "vicky jenson" in slot 3 here also appears in slot 2 for level 23, slot 3 for level 58,
        // slot 0 for level 60 and slot 1 for level 75.
        if (Level3.currentlevel == 69)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "vicky jenson";
        }
        if (Level3.currentlevel == 70)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Frank Miller";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Alfonso Cuarón";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Tim Burton";
        }
        if (Level3.currentlevel == 71)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ridley Scott";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Denis Villeneuve";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Woody Allen";
        }
        if (Level3.currentlevel == 72)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "George Clooney";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Peter Jackson";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Martin Scorsese";
        }
        if (Level3.currentlevel == 73)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "George Lucas";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Guy Ritchie";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
        }
        if (Level3.currentlevel == 74)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "George Clooney";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Akira Kurosawa";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
        }
        // Level 75 puts "J. M. Barrie" back in slot 0. Child 0's label shows it here, as it does
        // for levels 15, 29 and 33.
        if (Level3.currentlevel == 75)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "J. M. Barrie";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "vicky jenson";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "David O Russell";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Michael Mann";
        }
        if (Level3.currentlevel == 76)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Danny Boyle";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Frank Miller";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Michelangelo Antonioni";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Francis Ford Coppola";
        }
        if (Level3.currentlevel == 77)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "François Truffaut";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Woody Allen";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "David Fincher";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Michael Bay";
        }
        if (Level3.currentlevel == 78)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Stanley Kubrick";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ingmar Bergman";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Marc Webb";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Michael Mann";
        }
        if (Level3.currentlevel == 79)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Jean-Luc Godard";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Tom Ford";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Michelangelo Antonioni";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Quentin Tarantino";
        }
        // Level 80 is the highest number tested. If currentlevel goes past it, for example to 81,
        // no block matches and the four labels keep this level's names until a tested value comes
        // back.
        if (Level3.currentlevel == 80)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = " Richard Linklater";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "John Lee Hancock";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "François Truffaut";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Christopher Nolan";
        }

        // ButtonLevel3.flages is another static value read through its class name. This step runs
        // only after the label block for the frame finishes without throwing. On a frame where a
        // label write fails, the colliders keep the state set on the previous frame.
        if (ButtonLevel3.flages)
        {
            // A true flag turns off all four colliders. NGUI sends touch and click events to
            // objects by raycasting against colliders, so while the flag stays true none of the
            // four slots can be pressed.
            for (int i = 0; i < 4; i++)
            {
                // The collider is taken from the slot child itself, one level above the label
                // written earlier. Each of the first four children therefore needs a BoxCollider
                // of its own. If one is missing, GetComponent returns null and the enabled
                // assignment throws.
                transform.GetChild(i).GetComponent<BoxCollider>().enabled = false;
            }
        }
        else
        {
            // The false branch turns all four colliders back on every frame. While the flag is
            // false, any other code that disables one of these colliders sees it re-enabled at the
            // next Update, so only the flag keeps them off.
            for (int i = 0; i < 4; i++)
            {
                // Example: if the flag is true on one frame and false on the next, the first frame
                // sets all four colliders to disabled and the second sets all four back to
                // enabled. On frames where the flag is unchanged, each collider is given the value
                // it already has.
                transform.GetChild(i).GetComponent<BoxCollider>().enabled = true;
            }
        }
    }
}
