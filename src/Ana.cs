using UnityEngine;

/// <summary>
/// The game's shared state, read and set by every script, on the scene object "Ana": Awake sets the
/// starting values and finds the scene objects, Update ends the moves that lock the creature.
/// </summary>
public class Ana : MonoBehaviour
{
    public static bool game_b;
    public static int lev_i, select_i;

    public static GameObject aaaa;
    public static int m_aaaa, mb_aaaa, atli_m, atli_mb, yilan_mode;
    public static float speed = 4;
    public static float speedrun = 26;
    public static float THLIM = 240;
    public static float enerji;

    public static bool ctrl_walk_b, ctrl_run_b, ctrl_attack_b, ctrl_paw_b, ctrl_zipla_b, ctrl_fps_b;
    public static bool fps_b, run_b, yilandur, snake_die;
    public static float set_sensor, clbr_y;
    public static int visible_yuruyen_c;

    public static bool saldiri_var_b, zebra_var;
    public static GameObject saldiran_go;
    public static float darbe_c;
    public static float darbe_t = 1;
    public static Vector3 darbe_kuvvet;

    public static ParticleSystem bloodEff_ps;
    public static AudioSource as_aaaa1, as_hit, as_whoosh, as_jump, as_click1;
    public static UILabel fps_label;
    public static Texture[] radar_texs;

    public static Vector2 lev1pos;
    public static int gecis_ilk_m;

    public static string[] mygames_labels, mygames_adres;
    public static Texture[] mygames_texs;
    public static int[] tiklar;
    public static int rek4_no, rek5_no, rek6_no, rek7_no;

    // The promotion games, set in the inspector: label, store id and tile picture of each.
    public string[] labels;
    public string[] adresler;
    public Texture[] texs;

    int hareket_m;
    float hareket_c;

    void Awake()
    {
        game_b = false;
        lev_i = 0;
        select_i = 0;
        enerji = 1;
        set_sensor = 0.5f;
        clbr_y = 0;
        ctrl_walk_b = ctrl_run_b = ctrl_attack_b = ctrl_paw_b = ctrl_zipla_b = ctrl_fps_b = false;
        fps_b = snake_die = false;
        saldiri_var_b = zebra_var = false;
        saldiran_go = null;
        darbe_c = 0;
        darbe_kuvvet = Vector3.zero;
        gecis_ilk_m = 0;

        aaaa = GameObject.Find("aaaa");
        bloodEff_ps = GameObject.Find("bloodEff").GetComponent<ParticleSystem>();
        as_aaaa1 = Ses("as_aaaa1");
        as_hit = Ses("as_hit");
        as_whoosh = Ses("as_whoosh");
        as_jump = Ses("as_jump");
        as_click1 = Ses("as_click1");
        fps_label = GameObject.Find("fps_label").GetComponent<UILabel>();

        mygames_labels = labels;
        mygames_adres = adresler;
        mygames_texs = texs;
        tiklar = new int[adresler.Length];

        rek4_no = 0;
        rek5_no = 1;
        rek6_no = 2;
        rek7_no = 3;
    }

    static AudioSource Ses(string ad)
    {
        return GameObject.Find(ad).GetComponent<AudioSource>();
    }

    /// <summary>
    /// Hands the creature back to idle once a bite or swipe has played for 0.5 s, or a jump for 1 s.
    /// </summary>
    void Update()
    {
        if (game_b == false)
        {
            return;
        }

        if (m_aaaa != hareket_m)
        {
            hareket_m = m_aaaa;
            hareket_c = 0;
        }

        hareket_c += Time.deltaTime;

        if (((m_aaaa == 4 || m_aaaa == 5) && hareket_c > 0.5f) || (m_aaaa == 25 && hareket_c > 1))
        {
            m_aaaa = 0;
            hareket_m = 0;
        }
    }

    /// <summary>
    /// An angle in 0..360 as -180..180.
    /// </summary>
    public static float Aci180(float aci)
    {
        if (aci > 180)
        {
            aci -= 360;
        }

        return aci;
    }

    /// <summary>
    /// The terrain's height under x, z.
    /// </summary>
    public static float TerH(float x, float z)
    {
        return Terrain.activeTerrain.SampleHeight(new Vector3(x, 0, z));
    }

    /// <summary>
    /// Lowers the creature's energy by d, not below 0.
    /// </summary>
    public static void EnerjiAzalt(float d)
    {
        enerji -= d;
        if (enerji < 0)
        {
            enerji = 0;
        }
    }
}
