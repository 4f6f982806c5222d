/// <summary>
/// Ends a match on the fifth collision with a "hitam"-tagged object. It sets "stop", compares the
/// "gameScore" and "AIscore" preferences written by scorePlayer and scoreAI, and shows and plays
/// the result. A win raises the unlocked "level". Two seconds later it returns to the menu. Because
/// OnCollisionEnter returns IEnumerator, Unity runs it as a coroutine, so the delay does not block
/// the game.
/// </summary>
[System.Serializable]
public class hitamCube : UnityEngine.MonoBehaviour
{
    public int x;

    public UnityEngine.AudioClip hon;

    public UnityEngine.GUITexture win;

    public UnityEngine.GUITexture lose;

    public UnityEngine.GUITexture superr;

    public UnityEngine.AudioClip boo;

    public UnityEngine.AudioClip Yea;

    public UnityEngine.Transform tr;

    public UnityEngine.AudioClip sound1;

    public UnityEngine.AudioClip sound2;

    public UnityEngine.AudioClip sound3;

    public UnityEngine.Transform result;

    public virtual System.Collections.IEnumerator OnCollisionEnter(UnityEngine.Collision other)
    {
        // The clip is set on every collision, including ones that are not counted.
        transform.audio.clip = this.hon;
        if (other.gameObject.tag != "hitam")
        {
            yield break;
        }
        // x counts only hitam hits. The fifth one triggers the ending; later hits make x 6, 7 and
        // so on and leave at the check below, so the ending runs once per component.
        x += 1;
        if (x != 5)
        {
            yield break;
        }
        UnityEngine.PlayerPrefs.SetString("stop", "stop");
        // The clip length in seconds is truncated to a whole number and passed as the delay
        // argument of Play.
        transform.audio.Play((ulong)this.hon.length);
        if (UnityEngine.PlayerPrefs.GetInt("gameScore") >
            UnityEngine.PlayerPrefs.GetInt("AIscore"))
        {
            // A win with exactly five goals gets the top result, superr with sound1, instead of
            // win with sound2.
            if (UnityEngine.PlayerPrefs.GetInt("gameScore") == 5)
            {
                this.tr.audio.clip = this.Yea;
                this.tr.audio.Play((ulong)this.Yea.length);
                this.result.audio.clip = this.sound1;
                this.result.audio.Play((ulong)this.sound1.length);
                this.superr.enabled = true;
            }
            else
            {
                this.tr.audio.clip = this.Yea;
                this.tr.audio.Play((ulong)this.Yea.length);
                this.result.audio.clip = this.sound2;
                this.result.audio.Play((ulong)this.sound2.length);
                this.win.enabled = true;
            }
            // Beating an opponent unlocks a level: blue gives 2, black 3, green 4 and gold 5. Each
            // check only raises the level, so a stored 4 stays 4 after beating blue.
            if (UnityEngine.PlayerPrefs.GetString("BdamanAI") ==
                "blue")
            {
                if (UnityEngine.PlayerPrefs.GetInt("level") <
                    2)
                {
                    UnityEngine.PlayerPrefs.SetInt("level", 2);
                }
            }
            else{
                if (UnityEngine.PlayerPrefs.GetString("BdamanAI") == "black")
                {
                    if (UnityEngine.PlayerPrefs.GetInt("level") < 3)
                    {
                        UnityEngine.PlayerPrefs.SetInt("level", 3);
                    }
                }
                else{
                    if (UnityEngine.PlayerPrefs.GetString("BdamanAI") == "green")
                    {
                        if (UnityEngine.PlayerPrefs.GetInt("level") <
                            4)
                        {
                            UnityEngine.PlayerPrefs.SetInt("level", 4);
                        }
                    }
                    else if (UnityEngine.PlayerPrefs.GetString("BdamanAI") == "gold")
                    {
                        if (UnityEngine.PlayerPrefs.GetInt("level") <
                            5)
                        {
                            UnityEngine.PlayerPrefs.SetInt("level", 5);
                        }
                    }
                }
            }
        }
        else
        {
            // A draw matches neither branch, so no result image or sound is shown, but the wait
            // and the return to the menu still happen.
            if (UnityEngine.PlayerPrefs.GetInt("gameScore") <
                UnityEngine.PlayerPrefs.GetInt("AIscore"))
            {
                this.tr.audio.clip = this.boo;
                this.tr.audio.Play((ulong)this.boo.length);
                this.result.audio.clip = this.sound3;
                this.result.audio.Play((ulong)this.sound3.length);
                this.lose.enabled = true;
            }
        }
        // After two seconds, "last" is cleared so that backmenu's next press goes to the menu, and
        // then the menu scene loads.
        yield return new UnityEngine.WaitForSeconds(2);
        UnityEngine.PlayerPrefs.SetInt("last", 0);
        UnityEngine.Application.LoadLevel("menu");
    }

    public virtual void Main()
    {
    }

    public hitamCube()
    {
    }
}
