using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the scripts through the example's scene.
/// </summary>
static class Oyun
{
    public static Transform aaaa { get { return Ana.aaaa.transform; } }

    /// <summary>
    /// Loads the scene and, if asked, starts level 1 with its button.
    /// </summary>
    public static void Kur(bool basla = true)
    {
        Sahne.Kur();
        if (basla)
        {
            Sahne.Satir("click level1");
        }
    }

    /// <summary>
    /// Runs the lines and returns what they printed.
    /// </summary>
    public static string Oynat(params string[] satirlar)
    {
        TextWriter _eski = Console.Out;
        StringWriter _yazi = new StringWriter();
        Console.SetOut(_yazi);
        try
        {
            foreach (string _s in satirlar)
            {
                Sahne.Satir(_s);
            }
        }
        finally
        {
            Console.SetOut(_eski);
        }
        return _yazi.ToString();
    }

    public static int Say(string yazi, string satir)
    {
        return yazi.Split(satir).Length - 1;
    }

    public static void Yakin(float beklenen, float gercek)
    {
        Assert.InRange(gercek, beklenen - 0.01f, beklenen + 0.01f);
    }
}

/// <summary>
/// The rest of the game that hits the creature and is bitten.
/// </summary>
public class Saldiran : MonoBehaviour
{
    public float hasar = -1;

    void HitFromAAAA(float d)
    {
        hasar = d;
    }

    /// <summary>
    /// An attacker in reach of a creature of that level.
    /// </summary>
    public static Saldiran Gelir(int select_i)
    {
        Ana.select_i = select_i;
        Saldiran _s = new GameObject("saldiran", typeof(Rigidbody), typeof(Saldiran)).GetComponent<Saldiran>();
        Ana.saldiran_go = _s.gameObject;
        Ana.zebra_var = true;
        return _s;
    }
}
