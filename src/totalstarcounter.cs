/*
 * Totals stars from saved per-level scores and hides four world objects once star and score
 * thresholds are met. Start runs once. It zeroes the saved "sc" key and reads fifty saved scores.
 * It then turns each counted level's score into zero to three stars, writing the running total
 * back to "sc" after every award. Update reads "sc" every frame, shows it in the label, and checks
 * it against four star thresholds, each paired with the score of one level that is left out of the
 * tally. A saved "unlimited" value of 1 hides the first three world objects whatever the star
 * count.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Most of the state that matters lives in PlayerPrefs. The fields only mirror saved values for the
/// Start pass or the frame that read them.
/// </summary>
public class totalstarcounter : MonoBehaviour
{
    /// <summary>
    /// Mirror of the saved "unlimited" key, refreshed every frame in Update. Only the value 1 has
    /// any effect; 0, which is also what a never-saved key reads as, leaves the threshold checks in
    /// charge.
    /// </summary>
    private int unlimited;
    /// <summary>
    /// Label that receives the star total as text every frame. It must be assigned in the
    /// Inspector, or Update throws on every frame.
    /// </summary>
    public Text starcounter;
    /// <summary>
    /// Running star total. Start adds to it from its default of zero, and Update overwrites it
    /// every frame with the saved "sc" value. The saved key, not this field, is what carries the
    /// total from Start to Update.
    /// </summary>
    private int mystarcounter;
    /// <summary>
    /// This component only ever deactivates these objects; nothing here activates them. w2 to w4
    /// are deactivated in Start and again in Update, while w5 is deactivated only in Update once
    /// its condition holds. All four must be assigned, or the calls on them throw.
    /// </summary>
    public GameObject w2;
    public GameObject w3;
    public GameObject w4;
    public GameObject w5;
    /// <summary>
    /// One field per saved level score, filled once in Start and never refreshed. Levels 12, 24, 36
    /// and 48 add no stars; Update reads them only as gates for the world thresholds.
    /// </summary>
    int level1score;
    int level2score;
    int level3score;
    int level4score;
    int level5score;
    int level6score;
    int level7score;
    int level8score;
    int level9score;
    int level10score;
    int level11score;
    int level12score;
    int level13score;
    int level14score;
    int level15score;
    int level16score;
    int level17score;
    int level18score;
    int level19score;
    int level20score;
    int level21score;
    int level22score;
    int level23score;
    int level24score;
    int level25score;
    int level26score;
    int level27score;
    int level28score;
    int level29score;
    int level30score;
    int level31score;
    int level32score;
    int level33score;
    int level34score;
    int level35score;
    int level36score;
    int level37score;
    int level38score;
    int level39score;
    int level40score;
    int level41score;
    int level42score;
    int level43score;
    int level44score;
    int level45score;
    int level46score;
    int level47score;
    int level48score;
    int level49score;
    int level50score;
	// Use this for initialization
	void Start () {
        // Deactivates three of the world objects before any stars are counted, so they are already
        // inactive on the first frame whatever the saved progress.
        w2.SetActive(false);
        w3.SetActive(false);
        w4.SetActive(false);
        // Resets the saved total to zero before the tally. Each Start therefore rebuilds the count
        // from the scores alone instead of adding onto the total left by an earlier run. If every
        // score is below 5, no award branch runs and "sc" stays at this zero.
        PlayerPrefs.SetInt("sc", 0);
        
        // GetInt returns 0 for a key that was never saved, so an unplayed level reads as 0 and
        // falls below every star band.
        level1score = PlayerPrefs.GetInt("level1score");
        level2score = PlayerPrefs.GetInt("level2score");
        level3score = PlayerPrefs.GetInt("level3score");
        level4score = PlayerPrefs.GetInt("level4score");
        level5score = PlayerPrefs.GetInt("level5score");
        level6score = PlayerPrefs.GetInt("level6score");
        level7score = PlayerPrefs.GetInt("level7score");
        level8score = PlayerPrefs.GetInt("level8score");
        level9score = PlayerPrefs.GetInt("level9score");
        level10score = PlayerPrefs.GetInt("level10score");
        level11score = PlayerPrefs.GetInt("level11score");
        level12score = PlayerPrefs.GetInt("level12score");
        level13score = PlayerPrefs.GetInt("level13score");
        level14score = PlayerPrefs.GetInt("level14score");
        level15score = PlayerPrefs.GetInt("level15score");
        level16score = PlayerPrefs.GetInt("level16score");
        level17score = PlayerPrefs.GetInt("level17score");
        level18score = PlayerPrefs.GetInt("level18score");
        level19score = PlayerPrefs.GetInt("level19score");
        level20score = PlayerPrefs.GetInt("level20score");
        level21score = PlayerPrefs.GetInt("level21score");
        level22score = PlayerPrefs.GetInt("level22score");
        level23score = PlayerPrefs.GetInt("level23score");
        level24score = PlayerPrefs.GetInt("level24score");
        level25score = PlayerPrefs.GetInt("level25score");
        level26score = PlayerPrefs.GetInt("level26score");
        level27score = PlayerPrefs.GetInt("level27score");
        level28score = PlayerPrefs.GetInt("level28score");
        level29score = PlayerPrefs.GetInt("level29score");
        level30score = PlayerPrefs.GetInt("level30score");
        level31score = PlayerPrefs.GetInt("level31score");
        level32score = PlayerPrefs.GetInt("level32score");
        level33score = PlayerPrefs.GetInt("level33score");
        level34score = PlayerPrefs.GetInt("level34score");
        level35score = PlayerPrefs.GetInt("level35score");
        level36score = PlayerPrefs.GetInt("level36score");
        level37score = PlayerPrefs.GetInt("level37score");
        level38score = PlayerPrefs.GetInt("level38score");
        level39score = PlayerPrefs.GetInt("level39score");
        level40score = PlayerPrefs.GetInt("level40score");
        level41score = PlayerPrefs.GetInt("level41score");
        level42score = PlayerPrefs.GetInt("level42score");
        level43score = PlayerPrefs.GetInt("level43score");
        level44score = PlayerPrefs.GetInt("level44score");
        level45score = PlayerPrefs.GetInt("level45score");
        level46score = PlayerPrefs.GetInt("level46score");
        level47score = PlayerPrefs.GetInt("level47score");
        level48score = PlayerPrefs.GetInt("level48score");
        level49score = PlayerPrefs.GetInt("level49score");
        // All fifty reads finish before any award, so the bands below work on this snapshot.
        // Scores saved after this point are not tallied until the component starts again.
        level50score = PlayerPrefs.GetInt("level50score");

        
        // Star bands for each level: 5 to 9 gives one star, 10 to 14 gives two, and 15 or more
        // gives three. Anything under 5, including 0 and negatives, gives none. The three
        // conditions never overlap, so at most one branch fires per level. Example: scores of 12,
        // 7 and 3 on levels 1 to 3 add 2, 1 and 0, for a total of 3.
        if(level1score>=5 && level1score<=9)
        {
            // Each band adds a fixed amount to the total rather than replacing it, which is how
            // the awards of separate levels build up into one sum.
            mystarcounter++;
            // The running total is written after every award rather than once at the end. Update
            // sees whatever the last write left, which after Start is the full sum.
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        // This upper bound is written as below 15, while the band above uses at most 9. For
        // integer scores both cuts fall in the same place, so 9 earns one star and 10 earns two.
        if(level1score>=10 && level1score<15)
        {
            // Two stars for the middle band, so after level 1 alone the total is 0, 1, 2 or 3.
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        // There is no upper limit: a score of 15 and a score of 1000 both give three stars, so one
        // level contributes at most 3.
        if(level1score>=15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        // The same three bands repeat for every counted level below; only the score field changes
        // from block to block.
        if (level2score >= 5 && level2score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level2score >= 10 && level2score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level2score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level3score >= 5 && level3score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level3score >= 10 && level3score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level3score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level4score >= 5 && level4score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level4score >= 10 && level4score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level4score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level5score >= 5 && level5score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level5score >= 10 && level5score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level5score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level6score >= 5 && level6score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level6score >= 10 && level6score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level6score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level7score >= 5 && level7score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level7score >= 10 && level7score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level7score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level8score >= 5 && level8score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level8score >= 10 && level8score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level8score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level9score >= 5 && level9score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level9score >= 10 && level9score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level9score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level10score >= 5 && level10score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level10score >= 10 && level10score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level10score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level11score >= 5 && level11score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level11score >= 10 && level11score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level11score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        
        // Level 12 has no bands here, so its score never adds stars. Update uses it only together
        // with the 27-star threshold for w2.
        if (level13score >= 5 && level13score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level13score >= 10 && level13score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level13score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level14score >= 5 && level14score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level14score >= 10 && level14score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level14score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level15score >= 5 && level15score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level15score >= 10 && level15score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level15score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level16score >= 5 && level16score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level16score >= 10 && level16score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level16score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level17score >= 5 && level17score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level17score >= 10 && level17score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level17score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level18score >= 5 && level18score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level18score >= 10 && level18score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level18score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level19score >= 5 && level19score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level19score >= 10 && level19score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level19score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level20score >= 5 && level20score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level20score >= 10 && level20score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level20score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level21score >= 5 && level21score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level21score >= 10 && level21score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level21score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level22score >= 5 && level22score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level22score >= 10 && level22score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level22score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level23score >= 5 && level23score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level23score >= 10 && level23score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level23score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        
        // Level 24 is skipped the same way. Its score is used only as the second condition for w3,
        // next to the 54-star threshold.
        if (level25score >= 5 && level25score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level25score >= 10 && level25score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level25score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level26score >= 5 && level26score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level26score >= 10 && level26score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level26score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level27score >= 5 && level27score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level27score >= 10 && level27score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level27score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level28score >= 5 && level28score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level28score >= 10 && level28score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level28score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level29score >= 5 && level29score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level29score >= 10 && level29score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level29score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level30score >= 5 && level30score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level30score >= 10 && level30score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level30score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level31score >= 5 && level31score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level31score >= 10 && level31score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level31score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level32score >= 5 && level32score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level32score >= 10 && level32score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level32score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level33score >= 5 && level33score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level33score >= 10 && level33score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level33score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level34score >= 5 && level34score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level34score >= 10 && level34score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level34score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level35score >= 5 && level35score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level35score >= 10 && level35score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level35score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        
        // Level 36 is skipped. Its score gates w4 together with the 83-star threshold.
        if (level37score >= 5 && level37score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level37score >= 10 && level37score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level37score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level38score >= 5 && level38score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level38score >= 10 && level38score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level38score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level39score >= 5 && level39score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level39score >= 10 && level39score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level39score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level40score >= 5 && level40score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level40score >= 10 && level40score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level40score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level41score >= 5 && level41score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level41score >= 10 && level41score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level41score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level42score >= 5 && level42score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level42score >= 10 && level42score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level42score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level43score >= 5 && level43score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level43score >= 10 && level43score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level43score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level44score >= 5 && level44score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level44score >= 10 && level44score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level44score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level45score >= 5 && level45score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level45score >= 10 && level45score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level45score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level46score >= 5 && level46score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level46score >= 10 && level46score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level46score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level47score >= 5 && level47score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level47score >= 10 && level47score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level47score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        
        // Level 48 is skipped, and its score gates w5 with the 110-star threshold. The counted
        // levels are 1 to 11, 13 to 23, 25 to 35, 37 to 47, 49 and 50, which makes 46 scored
        // levels, so the total can reach at most 46 × 3 = 138.
        if (level49score >= 5 && level49score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level49score >= 10 && level49score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level49score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        // Last counted level. After its bands, the saved "sc" holds the final total for this Start
        // pass.
        if (level50score >= 5 && level50score <= 9)
        {
            mystarcounter++;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level50score >= 10 && level50score < 15)
        {
            mystarcounter += 2;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        if (level50score >= 15)
        {
            mystarcounter += 3;
            PlayerPrefs.SetInt("sc", mystarcounter);
        }
        
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Polled every frame, so a change to "unlimited" saved elsewhere takes effect on the next
        // frame without reloading the scene.
        unlimited = PlayerPrefs.GetInt("unlimited");
        // Reloads the total from the saved key every frame, replacing the field's own value. Any
        // other code that writes "sc" changes both what is shown and what the thresholds below
        // compare against.
        mystarcounter = PlayerPrefs.GetInt("sc");
        // Concatenating with string.Empty turns the integer into its decimal text, so 42 becomes
        // "42".
        starcounter.text = mystarcounter + string.Empty;
        // Each world needs a star total and a score of at least 5 on its gate level, the lowest
        // score that would earn a star there. Example: 30 stars with level 12 at 4 leaves this
        // branch off, and raising level 12 to 5 turns it on. The gate scores are read only in
        // Start, so a later change to them is seen only after Start runs again.
        if(mystarcounter>=27 && level12score>=5)
        {
            // Runs again on every frame while the condition holds, and nothing in this component
            // reactivates w2, so it stays inactive.
            w2.SetActive(false);
        }
        // The thresholds are 27, 54, 83 and 110, steps of 27, 29 and 27. Example: 60 stars with
        // level 24 at 8 meets this condition. 60 stars with level 24 unplayed, read as 0, does
        // not.
        if (mystarcounter >= 54 && level24score >= 5)
        {
            w3.SetActive(false);
        }
        if (mystarcounter >= 83 && level36score >= 5)
        {
            // Each condition is checked on its own rather than as a chain, so w4 can be hidden
            // even when the conditions for w2 or w3 are not met.
            w4.SetActive(false);
        }
        // w5 is the only world object that Start does not deactivate, so this branch is the only
        // place where it is hidden. Reaching 110 of the possible 138 stars needs an average of
        // about 2.39 stars over the 46 scored levels.
        if (mystarcounter >= 110 && level48score >= 5)
        {
            w5.SetActive(false);
        }
        // This override runs after the threshold checks and touches only w2, w3 and w4. w5 still
        // depends on its own condition. It repeats on every frame while the saved value stays 1.
        if (unlimited == 1)
        {
            w2.SetActive(false);
            w3.SetActive(false);
            w4.SetActive(false);
        }
	}
}
