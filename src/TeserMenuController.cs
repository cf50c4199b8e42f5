/*
 * Drives a paged questionnaire built from 2D sprites. Each left click is mapped through uiCamera
 * to the collider under it, and that collider's name decides the action. Checkbox clicks record
 * the chosen option in PlayerPrefs and in the shared answered-flags array. checkForCanFinish reads
 * that array to whiten the next-page and finish buttons. Page buttons hide one child page of
 * TesterMenu and show its neighbour, and pageN also tells OnGUI when to draw the free-text field
 * whose content the finish button saves.
 */
using UnityEngine;

public class TeserMenuController : MonoBehaviour {

    public Camera uiCamera;

    bool canFinish = false;
    /// <summary>
    /// One flag per question number, used at indices 1 to 9; a 1 means that question has an answer.
    /// The array is static, so Start clears it for each new menu.
    /// </summary>
    public static int[] hasAnsweredQuestion= new int[10];
    int pageN;

    string question7string = string.Empty;
    void Start () {
        pageN = 1;
        System.Array.Clear(hasAnsweredQuestion, 0, hasAnsweredQuestion.Length);

    }
	
	void Update () {
        if (Input.GetMouseButtonDown(0))
        {
            Vector2 mousePos = uiCamera.ScreenToWorldPoint(Input.mousePosition);
            manageTouchPosition(mousePos);


        }
    }

    /// <summary>
    /// Sums the flags of questions 1 to 7 and returns true at exactly 5, e.g. after answers to 1,
    /// 2, 3, 4 and 6. On the way it whitens NQ1 once questions 1 and 2 are answered, and NQ2 once
    /// 3, 4 and 6 are. White has full alpha, which the click handlers test before acting.
    /// GameObject.Find skips inactive objects, so buttons on hidden pages are left alone.
    /// </summary>
    bool checkForCanFinish()
    {
        int sum1 = 0;
        for (int i = 1; i <= 7; i++)
        {
            sum1 = sum1 + hasAnsweredQuestion[i];
        }
        if (hasAnsweredQuestion[1] == 1 && hasAnsweredQuestion[2] == 1
            && GameObject.Find("NQ1") != null)
        {
            GameObject.Find("NQ1").GetComponent<SpriteRenderer>().color = Color.white;
        }
        if (hasAnsweredQuestion[3] == 1 && hasAnsweredQuestion[4] == 1 && hasAnsweredQuestion[6] == 1
            && GameObject.Find("NQ2") != null)
        {
            GameObject.Find("NQ2").GetComponent<SpriteRenderer>().color = Color.white;
        }


        if (sum1 == 5)
        {
            return true;
        }
        return false;
    }

    void manageTouchPosition(Vector2 mousePosition)
    {
        Collider2D hitCollider = Physics2D.OverlapPoint(mousePosition);
        if (hitCollider)
        {

            Debug.Log("Clicked : " + hitCollider.transform.name);
            // Checkbox names take the form CB<question>-<option> with one digit each, e.g. CB3-2
            // gives question 3, option 2, stored under Answer3-<level>. A collider name shorter
            // than two characters makes Substring throw.
            if (hitCollider.transform.name.Substring(0, 2) == "CB")
            {

                hitCollider.GetComponent<CheckBoxController>().turnBoxTo_Checked(true);



                string qNumb1 = hitCollider.transform.name.Substring(2, 1);
                string qNumb2 = hitCollider.transform.name.Substring(4, 1);
                hasAnsweredQuestion[int.Parse(qNumb1)] = 1;
                PlayerPrefs.SetString(string.Format("Answer{0}-{1}", qNumb1, MainObjectController.selectedLevel), qNumb2);


                // Unchecks options 1 to 6 of the same question other than the clicked one, so only
                // one box per question stays checked.
                for (int i = 1; i <= 6; i++)
                {
                    string k1 = string.Format("CB{0}-{1}", qNumb1, i.ToString());
                    if (k1 != hitCollider.transform.name && GameObject.Find(k1) != null)
                    {
                        GameObject.Find(k1).GetComponent<CheckBoxController>().turnBoxTo_Checked(false);
                    }
                }
            }
            else if (hitCollider.transform.name == "NQ1")
            {
                // Acts only once checkForCanFinish has turned the button white (alpha 1).
                if (hitCollider.GetComponent<SpriteRenderer>().color.a == 1f)
                {
                    // The parent's name carries the current page digit at index 1; that page is
                    // hidden and the next one shown.
                    pageN = (int.Parse(hitCollider.transform.parent.name.Substring(1, 1)));
                    GameObject.Find("TesterMenu").transform.Find("Page" + pageN.ToString()).gameObject.SetActive(false);
                    pageN++;

                    GameObject.Find("TesterMenu").transform.Find("Page" + pageN.ToString()).gameObject.SetActive(true);
                }
            }
            else if (hitCollider.transform.name == "NQ2")
            {
                if (hitCollider.GetComponent<SpriteRenderer>().color.a == 1f)
                {
                    pageN = (int.Parse(hitCollider.transform.parent.name.Substring(1, 1)));
                    GameObject.Find("TesterMenu").transform.Find("Page" + pageN.ToString()).gameObject.SetActive(false);
                    pageN++;
                    GameObject.Find("TesterMenu").transform.Find("Page" + pageN.ToString()).gameObject.SetActive(true);
                }
            }
            else if (hitCollider.transform.name == "PQ")
            {
                // Goes back one page with no alpha test.
                pageN = (int.Parse(hitCollider.transform.parent.name.Substring(1, 1)));
                GameObject.Find("TesterMenu").transform.Find("Page" + pageN.ToString()).gameObject.SetActive(false);
                pageN--;
                GameObject.Find("TesterMenu").transform.Find("Page" + pageN.ToString()).gameObject.SetActive(true);
            }
            else if (hitCollider.transform.name == "FQ" && hitCollider.GetComponent<SpriteRenderer>().color.a == 1f)
            {
                // Stores the free-text answer under key 8 and marks this level's questionnaire as
                // done before closing the menu.
                PlayerPrefs.SetString(string.Format("Answer{0}-{1}", "8", MainObjectController.selectedLevel), question7string);
                PlayerPrefs.SetString(string.Format("AnswerDone-{0}", MainObjectController.selectedLevel.ToString()), "Yes");
                MainObjectController.isQuestionTime = false;

                GameObject.Find("TesterMenu").gameObject.SetActive(false);
            }

            // Runs after every hit, so the finish button lights up as soon as the fifth answer is
            // recorded.
            if (checkForCanFinish())
            {
                if (GameObject.Find("FQ") != null)
                {
                    GameObject.Find("FQ").GetComponent<SpriteRenderer>().color = Color.white;
                }
            }
        }
    }

    void OnGUI()
    {
        // The text field is drawn only while the third page is current, spanning 80% of the width
        // and 40% of the height.
        if (pageN == 3)
        {
            question7string = GUI.TextField(new Rect(Screen.width * 0.1f, Screen.height * 0.3f, Screen.width * 0.8f, Screen.height * 0.4f), question7string);
        }
    }
}
