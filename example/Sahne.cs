// The host's part, as Unity's player would do it: builds the scene that the scripts look up, calls Awake and
// Start on every script, then runs one frame a line of standard input (a leading number N: N frames).
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Kur must run before any Satir, because Satir reads Ana.aaaa and Ana.fps_label, which Ana's Awake
/// looks up during Kur; the two static fields live across calls and only Kur resets them.
/// </summary>
public static class Sahne
{
    static int kare;
    /// <summary>
    /// Contacts opened by "touch", keyed by the given name; each one is sent as OnCollisionStay on
    /// every frame until "leave" removes it, and touching a name again replaces its entry with a
    /// new object.
    /// </summary>
    static readonly Dictionary<string, Collision> temaslar = new Dictionary<string, Collision>();

    public static void Main()
    {
        Kur();
        string _satir;
        while ((_satir = Console.ReadLine()) != null)
        {
            Satir(_satir);
        }
    }

    /// <summary>
    /// Loads the scene anew and starts its scripts.
    /// </summary>
    public static void Kur()
    {
        // Emptying the object list and contacts and zeroing the counter lets Kur run again, as the
        // tests do for each case, without the last scene's objects still getting messages from
        // Hepsine.
        GameObject.all.Clear();
        temaslar.Clear();
        kare = 0;

        // Five games with labels "Oyun 1".."Oyun 5", ids "com.ornek.oyun1".."com.ornek.oyun5" and
        // pictures "oyun1".."oyun5"; Ana's Awake sizes tiklar from adresler and puts games 0..3 on
        // tiles 4..7, so index 4 starts off the tiles.
        int _oyunSayisi = 5;
        // The arrays are filled before Hepsine("Awake") because Ana's Awake copies them into its
        // static fields.
        Ana _ana = new GameObject("Ana", typeof(Ana)).GetComponent<Ana>();
        _ana.labels = new string[_oyunSayisi];
        _ana.adresler = new string[_oyunSayisi];
        _ana.texs = new Texture[_oyunSayisi];
        for (int _i = 0; _i < _oyunSayisi; _i++)
        {
            _ana.labels[_i] = "Oyun " + (_i + 1);
            _ana.adresler[_i] = "com.ornek.oyun" + (_i + 1);
            _ana.texs[_i] = new Texture { name = "oyun" + (_i + 1) };
        }

        new GameObject("Terrain", typeof(Terrain));
        GameObject _aaaa = new GameObject("aaaa", typeof(Rigidbody), typeof(aaaa));
        _aaaa.GetComponent<aaaa>().texs = new Texture[30];
        new GameObject("archerm");
        new GameObject("deathExplosion", typeof(ParticleSystem));
        new GameObject("bloodEff", typeof(ParticleSystem));
        foreach (string _ses in new[] { "as_aaaa1", "as_hit", "as_whoosh", "as_jump", "as_click1" })
        {
            new GameObject(_ses, typeof(AudioSource));
        }
        new GameObject("fps_label", typeof(UILabel));

        // Tiles 4 to 7 each get a label object and a picture object with a script found by name;
        // only 4, 5 and 6 get a _tik object to click.
        for (int _n = 4; _n <= 7; _n++)
        {
            new GameObject("rek" + _n + "_l", typeof(UILabel), Script("rek" + _n + "_l_sc"));
            new GameObject("rek" + _n + "_t", typeof(UITexture), Script("rek" + _n + "_t_sc"));
            if (_n < 7)
            {
                new GameObject("rek" + _n + "_tik", Script("rek" + _n + "_tik_sc"));
            }
        }
        new GameObject("dhrek", typeof(dhrek_sc));
        new GameObject("level1", typeof(level1_sc)).transform.position = new Vector3(-200, 120, 0);

        // Every object gets Awake before any gets Start, so each Start can use what any Awake has
        // set.
        Hepsine("Awake");
        Hepsine("Start");
    }

    static Type Script(string ad)
    {
        return typeof(Ana).Assembly.GetType(ad);
    }

    static void Hepsine(string mesaj)
    {
        // The snapshot keeps the loop from breaking when a message creates objects, and those new
        // objects are not visited by this pass.
        foreach (GameObject _go in GameObject.all.ToArray())
        {
            _go.SendMessage(mesaj, null, SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// Runs one line of input and prints the status after it.
    /// </summary>
    public static void Satir(string satir)
    {
        // A leading integer is the frame count and the other tokens replay on each of those
        // frames: "60 up f" gives 60 frames holding up and f, an empty line one frame with no
        // tokens, "0" no frame but still the printout.
        List<string> _s = new List<string>(satir.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        int _n;
        if (_s.Count > 0 && int.TryParse(_s[0], out _n))
        {
            _s.RemoveAt(0);
        }
        else
        {
            _n = 1;
        }

        for (int _k = 0; _k < _n; _k++)
        {
            Kare(_s);
        }

        Transform _t = Ana.aaaa.transform;
        Console.WriteLine("frame " + kare + " game_b " + Ana.game_b + " pos " + _t.position + " rot " + _t.rotation.eulerAngles
            + " m_aaaa " + Ana.m_aaaa + " hiz " + Ana.aaaa.GetComponent<aaaa>().hiz + " vel " + _t.rigidbody.velocity
            + " enerji " + Ana.enerji + " fps " + Ana.fps_label.text);
    }

    static void Kare(List<string> s)
    {
        // Cleared each frame, so a token acts only during its own line; click, send, touch and
        // leave also repeat on every frame of that line.
        Input.keys.Clear();
        Input.accelerationEventCount = 0;
        for (int _i = 0; _i < s.Count; _i++)
        {
            switch (s[_i])
            {
                case "tilt":
                    // The next two tokens are x and y; the value stays afterwards, but the event
                    // count is 1 only on frames with a tilt.
                    Input.acceleration = new Vector3(float.Parse(s[++_i]), float.Parse(s[++_i]), -1);
                    Input.accelerationEventCount = 1;
                    break;
                case "click":
                    GameObject.Find(s[++_i]).SendMessage("OnClick");
                    break;
                case "send":
                    Ana.aaaa.SendMessage(s[++_i]);
                    break;
                case "touch":
                    // Stored before OnCollisionEnter, so this same frame also sends
                    // OnCollisionStay below.
                    temaslar[s[++_i]] = new Collision { collider = new GameObject(s[_i], typeof(Collider)).GetComponent<Collider>() };
                    Ana.aaaa.SendMessage("OnCollisionEnter", temaslar[s[_i]]);
                    break;
                case "leave":
                    Ana.aaaa.SendMessage("OnCollisionExit", temaslar[s[++_i]]);
                    temaslar.Remove(s[_i]);
                    break;
                default:
                    Input.keys.Add(s[_i]);
                    break;
            }
        }

        foreach (Collision _c in temaslar.Values)
        {
            Ana.aaaa.SendMessage("OnCollisionStay", _c);
        }

        // Time moves before Update, and every Update finishes before any LateUpdate.
        Time.time += Time.deltaTime;
        Hepsine("Update");
        Hepsine("LateUpdate");

        // Once, after the first frame since Kur, prints each tile's label text and picture name.
        if (++kare == 1)
        {
            for (int _n = 4; _n <= 7; _n++)
            {
                Console.WriteLine("rek" + _n + " " + GameObject.Find("rek" + _n + "_l").GetComponent<UILabel>().text
                    + " " + GameObject.Find("rek" + _n + "_t").GetComponent<UITexture>().mainTexture.name);
            }
        }
    }
}
