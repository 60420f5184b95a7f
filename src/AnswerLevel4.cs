/*
 * Fills four answer buttons with the titles for the current level and turns their clicks on or
 * off, redoing both every frame. Each frame, Update reads the static level number on Level4. If it
 * is between 1 and 80, Update writes four fixed strings into the UILabel on the first grandchild
 * under each of this object's first four children. It then reads the static flag on ButtonLevel4
 * and enables or disables the BoxCollider on those same four children. Nothing is cached, so both
 * follow the two static values within a frame, and a level outside 1 to 80 leaves the labels as
 * they were.
 */
using UnityEngine;

/// <summary>
/// Needs a fixed hierarchy: at least four direct children, each with a BoxCollider and a first
/// child that carries a UILabel. Child order decides which title goes on which button. The label
/// writes and both collider loops use the same indices 0 to 3, so reordering children in the scene
/// moves a title and its collider toggle together.
/// </summary>
public class AnswerLevel4 : MonoBehaviour
{
    public string[] str;
   
    void Start()
    {
   
    }
    /// <summary>
    /// Runs once per rendered frame while the component is enabled. The label half maps the level
    /// number to four strings, and the collider half maps the flag to an enabled state; neither
    /// half depends on the other. Text is rewritten every frame for levels 1 to 80, so anything
    /// else that sets these labels is overwritten on the next frame.
    /// </summary>
    void Update()
    {


        // The level blocks are separate if statements, not an else-if chain, so all 80 comparisons
        // run every frame. The constants are distinct and Update never changes the level value, so
        // at most one block runs. For example, with the level at 3 only the third block matches.
        // With the level at 0 or 81 none matches, and the labels keep whatever text they last had.
        if (Level4.currentlevel == 1)
        {
            // Slot 0 is reached through child 0 of this object and then that child's own child 0,
            // where the UILabel sits. If either child is missing, GetChild throws. If the UILabel
            // is missing, GetComponent returns null and setting text throws a
            // NullReferenceException. Either way Update ends for that frame before the collider
            // toggling below runs.
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Shawshank Redemption";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Lord of the Rings";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Godfather";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The People";
        }
        // Each block sets all four slots itself. A slot left out of a block would keep the title
        // from whichever level was shown before, so a new level block needs all four assignments.
        // Titles shared between levels are separate string literals, so editing one occurrence
        // leaves the others unchanged.
        if (Level4.currentlevel ==2)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Despicable Me";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Karate Kid";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Circle";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Broken Arrow";
        }
        if (Level4.currentlevel ==3)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Black Swan";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Casino Royale";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Men in Black";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Skyfall";
        }
        // Casino Royale sits in slot 1 both here and in level 3. Going from level 3 to level 4
        // therefore changes the visible text only on slots 0, 2 and 3.
        if (Level4.currentlevel== 4)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "World War Z";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Casino Royale";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The wolf of wall street";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Shaun of the Dead";
        }
        // Inception appears here in slot 3 and again in levels 13, 24, 34, 39, 53 and 62, in slots
        // 0, 1, 3, 3, 0 and 0. The level number alone decides the layout, so the slot holding a
        // title can't be worked out from the title.
        if (Level4.currentlevel== 5)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Ugly Truth";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Gullivers Travel";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Departed";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Inception";
        }
        if (Level4.currentlevel== 6)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Back to the Future";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "A New Hope";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Interstellar";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Star Trek";
        }
        if (Level4.currentlevel==7)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Coraline";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Predator";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Fight Club";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Amelie";
        }
        if (Level4.currentlevel== 8)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "First Blood";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Pulp Fiction";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "There will be blood";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Blood Diamond";
        }
        if (Level4.currentlevel == 9)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Man of steel";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Ironman";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Superman";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Avengers";
        }
        // Each string is assigned exactly as written, including letter case and the two
        // consecutive spaces in slot 3. Any change to spelling, case or spacing here changes what
        // the player sees on that button.
        if (Level4.currentlevel== 10)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Gladiator";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Finding Nemo";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Mask";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "V for  Vendetta";
        }
        // Slot 2 repeats the same string level 4 uses in slot 2, and slot 3's title comes back in
        // slot 0 of levels 21 and 52 and in slot 2 of level 72.
        if (Level4.currentlevel== 11)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Dark night rises";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The silence of Lambs";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The wolf of wall street";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Hobbit";
        }
        // Black Swan is in slot 3 here but in slot 0 in level 3.
        if (Level4.currentlevel== 12)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The return of the king";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Kings speech";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Game of Thrones";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Black Swan";
        }
        if (Level4.currentlevel== 13)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Inception";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Do the Right Thing";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Pretty Woman";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Hangover";
        }
        // Predator moves from slot 1 in level 7 to slot 3 here, and Spiderman in slot 0 returns in
        // slot 2 of level 74.
        if (Level4.currentlevel==14)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Resident Evil";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Batman";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Predator";
        }
        if (Level4.currentlevel== 15)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The odd couple";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Dead Poets Society";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Great Gatsby";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Gone with the Wind";
        }
        // The Hangover is in slot 1 here and in slot 3 in level 13. Love Story in slot 3 returns
        // in slot 1 of level 76.
        if (Level4.currentlevel== 16)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Youth";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Hangover";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Trainspotting";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Love Story";
        }
        // Bottle Rocket in slot 2 reappears in slot 3 of level 69, and Hancock in slot 3 reappears
        // in slot 1 of level 72.
        if (Level4.currentlevel== 17)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The life Aquatic";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "King Kong";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Bottle Rocket";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Hancock";
        }
        // Mad Max in slot 1 also appears in slot 1 of level 48, slot 0 of level 50 and slot 3 of
        // level 57. The Pink Panther in slot 0 returns in slot 2 of level 31.
        if (Level4.currentlevel== 18)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Pink Panther";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Mad Max";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Titanic";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Captain America: Civil War";
        }
        if (Level4.currentlevel== 19)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Naked Gun";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Reservoir Dogs";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Top Gun";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Snatch";
        }
        // Finding Nemo is in slot 1 here, in level 10 and in level 51, so that button shows the
        // same text on all three levels.
        if (Level4.currentlevel== 20)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Basic Instinct";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Finding Nemo";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Rocknrolla";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Fargo";
        }
        // Levels 19 and 21 share two titles. Top Gun stays in slot 2, while Snatch moves from slot
        // 3 to slot 1, so between these levels the slot 2 text stays the same and the slot 1 and
        // slot 3 texts change.
        if (Level4.currentlevel== 21)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Hobbit";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Snatch";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Top Gun";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Taxi Driver";
        }
        // Taxi Driver moves from slot 3 in level 21 to slot 0 here. A title present on two
        // consecutive levels can still land on a different button.
        if (Level4.currentlevel== 22)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Taxi Driver";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Cars";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The fast and the furious";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Drive";
        }
        // Empire of the sun in slot 2 and Clockwork Orange in slot 3 sit in the same slots in
        // levels 78 and 42.
        if (Level4.currentlevel== 23)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Matilda";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Seven Samurai";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Empire of the sun";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Clockwork Orange";
        }
        if (Level4.currentlevel== 24)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Inside out";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Inception";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Game";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Pain and gain";
        }
        // Matilda is in slot 0 here, in level 23 and in level 35. Godzilla and Gozira hold slots 2
        // and 3 here but slots 1 and 3 in level 79.
        if (Level4.currentlevel== 25)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Matilda";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Doors";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Godzilla";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Gozira";
        }
        if (Level4.currentlevel== 26)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The life of Pi";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Lion King";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The bridge";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Titanic";
        }
        if (Level4.currentlevel== 27)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Radio";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Do the right thing";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The X Files";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Bed Intruder";
        }
        // The Prestige is in slot 0 here and in slot 3 of levels 50, 62 and 71; levels 62 and 71
        // write it with a lowercase p, and each block's case is what gets displayed.
        if (Level4.currentlevel== 28)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Prestige";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Blade Runner";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Monty Python life of Brian";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Matrix";
        }
        // Men in Black is in slot 2 here and in level 3.
        if (Level4.currentlevel== 29)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Gone Girl";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The book theif";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Men in Black";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Book";
        }
        // Creed and Raging Bull hold slots 1 and 2 here and slots 2 and 3 in level 58.
        if (Level4.currentlevel== 30)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Pulp Fiction";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Creed";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Raging Bull";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "KickBoxer";
        }
        // Blood Diamond in slot 3 matches its slot in level 8.
        if (Level4.currentlevel== 31)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The goonies";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Diamonds are Forever";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Pink Panther";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Blood Diamond";
        }
        if (Level4.currentlevel== 32)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Sword in the stone";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The walking Dead";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Princess Bride";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Kill Bill";
        }
        // Snatch appears in slot 0 here, slot 3 in level 19, slot 1 in level 21 and slot 3 in
        // level 43.
        if (Level4.currentlevel== 33)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Snatch";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "12 Angry men";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Color Purple";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Purple Rain";
        }
        if (Level4.currentlevel== 34)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Angel Heart";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Wild At heart";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Lolitta";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Inception";
        }
        if (Level4.currentlevel== 35)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Matilda";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Whiplash";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Her";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Showgirls";
        }
        if (Level4.currentlevel== 36)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Frozen";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Psycho";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "All things to all men";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "American Snipper";
        }
        // The slot 2 string here is also written in slot 0 of level 65.
        if (Level4.currentlevel== 37)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Catch me if you can";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Forrest Gump";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Magento was right";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Dictator";
        }
        if (Level4.currentlevel== 38)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "King of the hill";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Notting Hill";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Hill";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Wolf of the wall street";
        }
        // Skyfall moves from slot 3 in level 3 to slot 0 here. Jaws in slot 2 stays in slot 2 in
        // level 67.
        if (Level4.currentlevel== 39)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Skyfall";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Le mans";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Jaws";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Inception";
        }
        // The slot 2 string has a space after the colon, as in level 18. Levels 56, 59 and 64
        // write it without that space, and each level shows its own form. Full Metal Jacket
        // returns in slot 1 of level 63.
        if (Level4.currentlevel== 40)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Avengers";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Grease";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Captain America: Civil War";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Full Metal Jacket";
        }
        if (Level4.currentlevel== 41)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Stand By me";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Blood";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Zombieland";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Whiplash";
        }
        // Source Code is in slot 0 here and slot 2 in level 43, so these two consecutive levels
        // show it on different buttons.
        if (Level4.currentlevel== 42)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Source Code";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Usual Suspects";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Rambo";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Clockwork Orange";
        }
        if (Level4.currentlevel== 43)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "HarryPotter";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Annie Hall";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Source Code";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Snatch";
        }
        if (Level4.currentlevel== 44)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The deer hunter";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Mexican";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Bourne Identity";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Requiem";
        }
        if (Level4.currentlevel== 45)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Charlie Chaplin";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Modern Times";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Hunger Games";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Leon";
        }
        if (Level4.currentlevel== 46)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Road";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Road Warrior";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Green Mile";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Fury Road";
        }
        // Spotlight in slot 0 reappears in slot 0 of level 51.
        if (Level4.currentlevel== 47)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Spotlight";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Baby";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Saw";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Cry Baby";
        }
        // My Fair Lady in slot 0 reappears in slot 2 of level 60.
        if (Level4.currentlevel== 48)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "My Fair Lady";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Mad Max";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Iron Lady";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The usual Suspects";
        }
        if (Level4.currentlevel== 49)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Harrypotter the sorcerers stone";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "HarryPotter And the philospher's stone";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The sword in the stone";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Blade Runner";
        }
        if (Level4.currentlevel== 50)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Mad Max";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Shaun of the Dead";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Bridge of Spies (2015)";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Prestige";
        }
        // All of the first three titles repeat from earlier levels: Spotlight from level 47 and
        // Finding Nemo from levels 10 and 20, both in the same slots as before, and Blade Runner
        // from slot 1 of level 28 and slot 3 of level 49.
        if (Level4.currentlevel== 51)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Spotlight";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Finding Nemo";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Blade Runner";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Aviator";
        }
        if (Level4.currentlevel== 52)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Hobbit";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "A bugs life";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "FRIDAY";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Little Shop of Horrors";
        }
        // Carol in slot 2 moves to slot 1 in level 58.
        if (Level4.currentlevel== 53)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Inception";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Big eyes";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Carol";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The holiday";
        }
        if (Level4.currentlevel== 54)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Martian";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Into the Wild";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Toostie";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Moon";
        }
        if (Level4.currentlevel== 55)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The fair lady";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Room";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Toy Story";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Princess Bride";
        }
        // Levels 56 and 59 share three strings in different slots. The slot 0 string here goes to
        // slot 2 in level 59, slot 3 here goes to slot 0 there, and slot 1 is the same in both.
        // Moving from 56 to 59 changes three buttons' text and leaves slot 1 unchanged.
        if (Level4.currentlevel== 56)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Avengars";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Captain America:Civil War";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Heat";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Mask";
        }
        if (Level4.currentlevel== 57)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Lord of the Rings";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Sixth Sense";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The shinning";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Mad Max";
        }
        if (Level4.currentlevel== 58)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Boxing";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Carol";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Creed";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Raging Bull";
        }
        if (Level4.currentlevel== 59)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Mask";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Captain America:Civil War";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Avengars";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Ant Man";
        }
        // The Hunger Games moves from slot 2 in level 45 to slot 0 here, and Amelie keeps slot 3
        // as in level 7.
        if (Level4.currentlevel== 60)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Hunger Games";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "My Girl";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "My Fair Lady";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Amelie";
        }
        if (Level4.currentlevel== 61)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Angel";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Sherlock Holmes";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Jungle Book";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The book of eli";
        }
        if (Level4.currentlevel== 62)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Inception";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Momento";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Hurt Locker";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The prestige";
        }
        // The Lion King moves from slot 1 in level 26 to slot 0 here.
        if (Level4.currentlevel== 63)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Lion King";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Full Metal Jacket";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "GhostBuster";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Kings Speech";
        }
        if (Level4.currentlevel== 64)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "American Sniper";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Once upon a time in America";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Captain America:Civil War";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "American Hustle";
        }
        if (Level4.currentlevel== 65)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Magento was right";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Magnolia";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The princess ans the frog";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The inglorious Basterds";
        }
        // The slot 1 title here was the slot 3 title of level 1.
        if (Level4.currentlevel== 66)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Alien 3";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The People";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Toy Story3";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Toy";
        }
        // The brace sits on the same line as the condition, but the block works like the others.
        // Jaws keeps slot 2 from level 39, and Heat moves from slot 2 in level 56 to slot 3.
        if (Level4.currentlevel== 67){
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Warriors";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The wolf of wall street";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Jaws";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Heat";
        }
        if (Level4.currentlevel== 68)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "No country for old men";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Men of Honor";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Lost In Translation";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Lost";
        }
        // The slot 0 title matches level 1's slot 0, so those two levels show identical text on
        // the first button.
        if (Level4.currentlevel== 69)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Shawshank Redemption";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Gravity";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Carrie";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Bottle Rocket";
        }
        // Every title but the one in slot 2 comes back from an earlier level: Moon from slot 3 of
        // level 54, Interstellar from slot 2 of level 6 and Gravity from slot 1 of level 69.
        if (Level4.currentlevel== 70)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Moon";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Interstellar";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "2001: A space odessey";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Gravity";
        }
        if (Level4.currentlevel== 71)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Memento";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Pulp Fiction";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The dark Knight";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The prestige";
        }
        if (Level4.currentlevel== 72)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Halo";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Hancock";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Hobbit";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Skyrim";
        }
        if (Level4.currentlevel== 73)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The  wolf of wall street";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The exorcist";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Jurassic Park";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Elephant Man";
        }
        if (Level4.currentlevel== 74)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Skeleton";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Enemy";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Spiderman";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Peter Pan";
        }
        if (Level4.currentlevel== 75)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Flight";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "The Fly";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "The Bird";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Birdman";
        }
        if (Level4.currentlevel== 76)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "I Love You Man";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Love Story";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Snow White";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Love Letter";
        }
        if (Level4.currentlevel== 77)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "Caddyshack";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Meow";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Cats Eye";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Aristocats";
        }
        if (Level4.currentlevel== 78)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "12 Angry Men";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "12 years of slave";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Empire of the sun";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Reservoir Dogs";
        }
        // Godzilla and Gozira come back from level 25, now in slots 1 and 3.
        if (Level4.currentlevel== 79)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "The Good Dinasaur";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "Godzilla";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Jurassic park";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "Gozira";
        }
        // This is the highest level handled. Any larger level number matches no block, and the
        // buttons keep the last text written. Flight and The Fly move from slots 0 and 1 in level
        // 75 to slots 2 and 3 here.
        if (Level4.currentlevel== 80)
        {
            transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "dallas buyers club";
            transform.GetChild(1).GetChild(0).GetComponent<UILabel>().text = "trainspotting";
            transform.GetChild(2).GetChild(0).GetComponent<UILabel>().text = "Flight";
            transform.GetChild(3).GetChild(0).GetComponent<UILabel>().text = "The Fly";
        }
        // The collider state is decided after the labels and apart from the level number, so
        // buttons can be switched off on any level, even one outside 1 to 80. The flag is read
        // every frame, so clearing it takes effect on the next frame with no other call.
        if (ButtonLevel4.flages == true)
        {

            // Turning off the collider on child i, the same child whose grandchild shows slot i's
            // label, keeps the label visible but removes what collider raycasts need to hit.
            // Clicks on that button then go unanswered while the flag is set. The bound of 4
            // matches the four label slots, and any further child is never touched.
            for (int i = 0; i < 4; i++)
            {
                // If child i has no BoxCollider, GetComponent returns null and this assignment
                // throws. Assigning the same value every frame while the flag stays set does not
                // change anything further.
                transform.GetChild(i).GetComponent<BoxCollider>().enabled = false;
            }
        }
        else
        {
            // Runs whenever the flag is not true, so all four buttons can be clicked at any other
            // time.
            for (int i = 0; i < 4; i++)
            {
                // For example, if the flag is true for several frames and then becomes false, the
                // first frame after that turns all four colliders back on, and later frames only
                // assign true again.
                transform.GetChild(i).GetComponent<BoxCollider>().enabled = true;
            }

        }

    }
    
}
