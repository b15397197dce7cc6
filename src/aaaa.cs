/*
 * Drives the player character each frame from touch-button flags, keyboard keys and the
 * accelerometer, while keeping shared game state in the static Ana class. Update exits at once
 * unless Ana.game_b is set, then updates the frame-rate label and either holds the character or
 * runs Multi, Pozisyon, Duzeltme and Saldiri in that order. Multi reads input and calls the Bt
 * methods, which set the mode code Ana.m_aaaa and the speed hiz. Pozisyon then moves the transform
 * forward by hiz, and Duzeltme clamps position and tilt, tunes drag and gravity, and zeroes hiz
 * outside modes 1, 2 and 7. Collision callbacks raise col_stay_b, which overrides the step length
 * in Pozisyon.
 */
using UnityEngine;

public class aaaa : MonoBehaviour
{
    private const float HIZ = 4;
    private const float HIZRUN = 26;

    private const float DONUSHIZI = 0.1f;
    private const float ACI = 2.2f;

    const float BOYUNOYNATACI = 30;
    const float BASOYNATACI = 20;

    const float BASOYNATHIZ = 4f;

    float aci;
    float c;
    float yon;

    int came;
    private Camera cam1;
    private Camera cam2;
    private Camera cam3;
    private Camera cam4;

    public float hiz;
    float basoynat;
    bool basoynatyon;

    float fps_c;

    float total, totalc;
    float totalt, totaltc;

    float fps_cc;
    string fps;
    string fpst;

    bool donusdevamediyor;

    bool wPress, aPress, sPress, dPress, cPress;
    float h, w;
    private Rect wRect, aRect, sRect, dRect, cRect;

    GameObject[] allobject;
    GameObject[] allObjects;


    float totalPoly = 0;
    int totalVertex = 0;

    string str1;



    float iv;
    /// <summary>
    /// The X and Y readings from the previous accelerometer sample, which Multi compares with the
    /// new sample to decide whether the tilt is growing or easing.
    /// </summary>
    float accelX_z;
    float accelX_t;

    float accelY_z;
    float accelY_t;

    GameObject rdr;

    /// <summary>
    /// While above zero, Update counts this down by 5 a frame and skips input and movement. For
    /// example, a value of 50 holds the character for 10 frames. Imp sets it back to 0.
    /// </summary>
    int donkal_c;

    /// <summary>
    /// Caches the screen size and finds scene objects by name. If no active object is named
    /// deathExplosion, Find returns null and GetComponent then throws. Also resets speed and the
    /// shared mode codes, and hands the texs array to Ana.radar_texs.
    /// </summary>
    void Start()
    {
        h = Screen.height;
        w = Screen.width;

        rdr = GameObject.Find("aaaardr");

        hiz = 0;
        Ana.yilan_mode = 0;

        Ana.atli_m = 0;
        Ana.m_aaaa = 0;

        deathExp_ps = GameObject.Find("deathExplosion").GetComponent<ParticleSystem>();

        Ana.radar_texs = texs;

    }

    int cam_m = 0;
    float zehir_t = 0;
    bool right_b, left_b;
    bool shark_yedi_b;
    float shark_yedi_c;
    Vector3 sonpos;
    Quaternion sonrot;
    bool shark_yedi;
    bool sinek_b;
    ParticleSystem sinek_ps;
    ParticleSystem slimeflash_ps;
    Renderer rende;
    float cam_c;
    float y_aci;
    void Update()
    {

        if (Ana.game_b == false)
        {
            return;
        }

        // Uses unscaled time, so the timer runs whatever Time.timeScale is. After 0.5 s of contact
        // it clears col_stay_b and raises col_stay_tb, which Pozisyon consumes once.
        // OnCollisionStay raises col_stay_b again on the next physics step, so sustained contact
        // fires col_stay_tb about every half second.
        if (col_stay_b)
        {
            col_stay_t += Time.unscaledDeltaTime;
            if (col_stay_t > 0.5f)
            {
                col_stay_t = 0;
                col_stay_b = false;
                col_stay_tb = true;
            }
            else
            {
                col_stay_tb = false;
            }
        }

        // Padding with "0000" keeps Substring from throwing while fps or fpst is still null or
        // short, because null plus a string gives just the string. For example, fps "59.87" and
        // fpst "60.123" become the label "59x60.1" followed by the processor type.
        string _fps = fps + "0000";
        string _fpst = fpst + "0000";

        string _stringFPS = _fps.Substring(0, 2) + "x" + _fpst.Substring(0, 4);

        if (Ana.fps_label != null)
        {
            Ana.fps_label.text = _stringFPS + "-" + SystemInfo.processorType;
        }

        if (zehir_t > 0)
        {
            zehir_t -= Time.deltaTime;
        }

        if (Ana.snake_die == true)
        {
            rende.enabled = false;
        }

        PerformansOlcer();

        // The hold branch still runs Duzeltme, so position and tilt clamping and drag settings
        // keep applying while input and movement are frozen.
        if (donkal_c > 0)
        {
            donkal_c -= 5;
            Ana.yilandur = true;
             Duzeltme();
            return;
        }

        Ana.yilandur = false;
        // The order matters. Multi and the held right/left flags set hiz and the heading, Pozisyon
        // moves with that hiz, and Duzeltme zeroes hiz afterwards unless the mode keeps it.
        Multi();

        if (right_b == true) BtRight();
        if (left_b == true) BtLeft();
         
        Pozisyon();        
        Duzeltme();
        Saldiri();
    }

    bool ozelanim_b;
    bool deathExp_pp;
    int yuruuc_m;
    public ParticleSystem deathExp_ps;
    /// <summary>
    /// Runs while Ana.saldiri_var_b is set, adding frame time to Ana.darbe_c and ending the hit
    /// once that passes Ana.darbe_t. Below 0.25 s it arms deathExp_pp. Past 0.25 s, if the particle
    /// system is idle and armed, it applies the Ana.darbe_kuvvet impulse once, plays the explosion
    /// and takes 0.05 energy. The flag then blocks repeats until darbe_c is below 0.25 again.
    /// </summary>
    void Saldiri()
    {
        if (Ana.saldiri_var_b == true)
        {
            Ana.darbe_c += Time.deltaTime;
            if (Ana.darbe_c > Ana.darbe_t)
            {
                Ana.saldiri_var_b = false;
            }

            if (Ana.darbe_c > 0.25f)
            {
                if (!deathExp_ps.isPlaying)
                {
                    if (deathExp_pp)
                    {
                        Ana.aaaa.rigidbody.AddForce(Ana.darbe_kuvvet, ForceMode.Impulse);
                        deathExp_pp = false;
                        deathExp_ps.Play();

                        Ana.EnerjiAzalt(0.05f);
                    }
                }
            }
            else
            {
                deathExp_pp = true;
            }
        }

    }

    /// <summary>
    /// While the game is stopped, this freezes the rigidbody and clears the frame-rate
    /// accumulators, so paused frames do not enter the averages when play resumes.
    /// </summary>
    void LateUpdate()
    {

        if (Ana.game_b == false)
        {
            rigidbody.velocity = Vector3.zero;
            rigidbody.angularVelocity = Vector3.zero;
            totalc = 0f;
            total = 0f;
            totaltc = 0f;
            totalt = 0f;
            return;
        }

        Ana.visible_yuruyen_c = 0;

	}
    /// <summary>
    /// Clears the eaten and poisoned flags, the hold counter and the speed, and marks the snake as
    /// alive again.
    /// </summary>
    void Imp()
    {
        shark_yedi = false;

        donkal_c = 0;
        hiz = 0;
        sinek_b = false;
        Ana.snake_die = false;
    }

    /// <summary>
    /// Keeps two averages, each computed as frames divided by elapsed time. The short one refreshes
    /// once the frame counter exceeds 0.5 / deltaTime, about every half second. At 0.0167 s per
    /// frame that threshold is about 30 frames, and 30 frames over 0.5 s gives fps 60. The long one
    /// refreshes every 10 s of game time into fpst.
    /// </summary>
    void PerformansOlcer()
    { 
        total += Time.deltaTime;
        totalc++;
        totalt += Time.deltaTime;
        totaltc++;

        if (++fps_c > 0.5f / Time.deltaTime)
        {
            fps_c = 0;

            fps = (1f / (total / totalc)).ToString();

            total = 0;
            totalc = 0;
        }

        fps_cc += Time.deltaTime;
        if (fps_cc > 10)
        {
            fps_cc = 0;
            fpst = (1f / (totalt / totaltc)).ToString();

            totalt = 0;
            totaltc = 0;
        }
    }

    /// <summary>
    /// Speed survives only in modes 1, 2 and 7, which BtWalk, BtRun and BtCreep set. Because this
    /// runs after Pozisyon, a speed set in any other mode moves the character for that one frame
    /// only.
    /// </summary>
    void Duzeltme()
    {
        if (Ana.m_aaaa != 1 && Ana.m_aaaa != 2 && Ana.m_aaaa != 7)
        {
            hiz = 0;
        }

        // Keeps x and z inside the square from -Ana.THLIM to +Ana.THLIM, leaving y free.
        if (transform.position.x > Ana.THLIM)
        {
            transform.position = new Vector3(Ana.THLIM, transform.position.y, transform.position.z);
        }

        if (transform.position.x < -Ana.THLIM)
        {
            transform.position = new Vector3(-Ana.THLIM, transform.position.y, transform.position.z);
        }

        if (transform.position.z > Ana.THLIM)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, Ana.THLIM);
        }

        if (transform.position.z < -Ana.THLIM)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -Ana.THLIM);
        }

        // The extra > 180 step maps any remaining 0–360 value to a signed angle, so 350 becomes
        // -10.
        float _alfa = Ana.Aci180(transform.rotation.eulerAngles.x);
        float _beta = Ana.Aci180(transform.rotation.eulerAngles.z);

        if (_alfa > 180) { _alfa -= 360; }

        if (_beta > 180) { _beta -= 360; }


        // Pitch has a soft limit and a hard limit. Beyond ±25 it is rotated back 1 degree per
        // frame, and beyond ±35 it is set to ±35. For example, a pitch of 30 loses 1 degree a
        // frame until it is at or under 25.
        float _limit = 25;
        float _hiz = 1;
        float _lim = 35;

        if (_alfa > _limit)
        {
            transform.Rotate(-_hiz, 0, 0);
        }

        if (_alfa < -_limit)
        {
            transform.Rotate(_hiz, 0, 0);
        }

        if (_alfa > _lim)
        {
            transform.rotation = Quaternion.Euler(_lim, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
        }

        if (_alfa < -_lim)
        {
            transform.rotation = Quaternion.Euler(-_lim, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
        }

        // Roll uses tighter limits: a 1-degree-per-frame pull-back beyond ±15 and a hard set to
        // ±25.
        _limit = 15;
        _hiz = 1;
        _lim = 25;

        if (_beta > _limit)
        {
            transform.Rotate(0, 0, -_hiz);
        }

        if (_beta < -_limit)
        {
            transform.Rotate(0, 0, _hiz);
        }

        if (_beta > _lim)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, _lim);
        }

        if (_beta < -_lim)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, -_lim);
        }

        // Mode 25 is the jump mode set by BtJump. Low drag lets the jump force carry, and the
        // early return skips the fall boost and the ground gravity handling for the whole jump.
        if (Ana.m_aaaa == 25)
        {
            rigidbody.drag = 0.03f;
            rigidbody.angularDrag = 0.5f;
            return;
        }
        else
        {
            rigidbody.drag = 1;
            rigidbody.angularDrag = 3;
        }

        // Mode 5, set by BtAttack, also skips the fall boost and the ground-idle handling.
        if (Ana.m_aaaa == 5)
        {
            return;
        }

        // While falling, each frame multiplies vertical speed by 1.2 within 0.4 of the terrain and
        // by 2 higher up, and damps horizontal speed by 0.97. For example, -1 becomes -2 on the
        // next frame in the air.
        if (rigidbody.velocity.y < 0)
        {
            if (transform.position.y - Ana.TerH(transform.position.x, transform.position.z) < 0.4f)
            {
                rigidbody.velocity = new Vector3(rigidbody.velocity.x * 0.97f,
                   rigidbody.velocity.y * 1.2f, rigidbody.velocity.z * 0.97f);
            }
            else
            {
                rigidbody.velocity = new Vector3(rigidbody.velocity.x * 0.97f,
                    rigidbody.velocity.y * 2f, rigidbody.velocity.z * 0.97f);
            }
        }


        // Near the ground in idle mode 0, gravity turns off after 1.3 s and all motion is damped
        // every frame so the body settles instead of sliding. Any other mode, or being higher up,
        // resets the timer and turns gravity back on.
        if (transform.position.y - Ana.TerH(transform.position.x, transform.position.z) < 0.6f)
        {
            if (Ana.m_aaaa == 0)
            {
                idle_c += Time.deltaTime;
                if (idle_c > 1.3f)
                {
                    gameObject.rigidbody.useGravity = false;
                    gameObject.rigidbody.angularVelocity *= 0.9f;
                    gameObject.rigidbody.velocity = new Vector3(gameObject.rigidbody.velocity.x * 0.95f, gameObject.rigidbody.velocity.y * 0.95f, gameObject.rigidbody.velocity.z * 0.95f);
                }
                else
                {
                    gameObject.rigidbody.useGravity = true;
                }
            }
            else
            {
                idle_c = 0f;
                gameObject.rigidbody.useGravity = true;
            }

        }
        else
        {
            idle_c = 0f;
            gameObject.rigidbody.useGravity = true;
        }
    }

    /// <summary>
    /// Modes 4, 5 and 6 block turning. The turn is scaled by deltaTime / 0.01666, which is about 1
    /// at 60 fps and 2 at 30 fps. In atli_m 3 it aims the archerm object's local yaw by angle ×
    /// factor × DONUSHIZI. Otherwise it rotates the body by angle × factor × 0.7, so ACI 2.2 at 60
    /// fps gives about 1.54 degrees a frame. It stores the heading in y_aci and sets Ana.atli_mb to
    /// 1 or 2 by sign.
    /// </summary>
    void SagaSola(float aci_)
    {
        if (Ana.m_aaaa == 6 || Ana.m_aaaa == 4 || Ana.m_aaaa == 5)
        {
            return;
        }

        if (Ana.atli_m == 3)
        {
            float _fpsFactor;
            _fpsFactor = Time.deltaTime / 0.01666f;
            aci_ *= _fpsFactor;
            aci_ *= DONUSHIZI;
            GameObject _o;
            _o = GameObject.Find("archerm");

            float _c;
            _c = _o.transform.localRotation.eulerAngles.y;
            _c = Ana.Aci180(_c);

            _c += aci_;

            // Keeps the aim yaw between -12 and 12 local degrees.
            if (_c < -12)
            {
                _c = -12;
            }

            if (_c > 12)
            {
                _c = 12;
            }
            _o.transform.localRotation = Quaternion.Euler(_o.transform.localRotation.eulerAngles.x,

                _c
            , 0);
        }
        else
        {
            float _fpsFactor;
            _fpsFactor = Time.deltaTime / 0.01666f;
            aci_ *= _fpsFactor;
            aci_ *= 0.7f;
            transform.Rotate(0, aci_, 0);
            y_aci = transform.rotation.eulerAngles.y;

            if (aci_ > 0)
            {
                Ana.atli_mb = 1;
            }

            if (aci_ < 0)
            {
                Ana.atli_mb = 2;
            }
        }
    }

    /// <summary>
    /// Acts only in atli_m 3, tilting archerm's local pitch by the frame-scaled angle and keeping
    /// it between -16 and 8. In other modes the call changes nothing.
    /// </summary>
    void YukAs(float aci_)
    {
        if (Ana.atli_m == 3)
        {
            float _fpsFactor;
            _fpsFactor = Time.deltaTime / 0.01666f;
            aci_ *= _fpsFactor;
            aci_ *= DONUSHIZI;
            GameObject _o;
            _o = GameObject.Find("archerm");

            float _c;
            _c = _o.transform.localRotation.eulerAngles.x;
            _c = Ana.Aci180(_c);

            _c += aci_;

            if (_c < -16)
            {
                _c = -16;
            }

            if (_c > 8)
            {
                _c = 8;
            }

            _o.transform.localRotation = Quaternion.Euler(_c

            , _o.transform.localRotation.eulerAngles.y, 0);
        }
    }

    /// <summary>
    /// The step is deltaTime × speed. Contact with ka or od objects forces the speed to 2.3, and so
    /// does the single frame after the 0.5 s timeout. Then select_i 1, 2 or 3 multiplies the step
    /// by 1.2, 1.4 or 1.6. More than 4.5 above the terrain it becomes zero. Example: hiz 10,
    /// deltaTime 0.02, select_i 2 and pitch -20 give 0.2 × 1.4 × 0.7 × 1.2 = 0.2352 along local
    /// forward.
    /// </summary>
    void Pozisyon()
    {
        float _yol;
        _yol = hiz;

        if (col_stay_b == true)
        {
            _yol = 2.3f;
        }

        if (col_stay_tb == true)
        {
            _yol = 2.3f;
            col_stay_tb = false;
        }

        yon = y_aci;

        float _mesafe;
        _mesafe = Time.deltaTime * _yol;

        if (Ana.select_i == 3)
        {
            _mesafe *= 1.6f;
        }
        else if (Ana.select_i == 2)
        {
            _mesafe *= 1.4f;
        }
        else if (Ana.select_i == 1)
        {
            _mesafe *= 1.2f;
        }


        if ((transform.position.y - Ana.TerH(transform.position.x, transform.position.z)) > 4.5f)
        {
            _mesafe = 0;
        }


        // The first matching branch wins, so a pitch of -40 gets 0.5 and -12 gets 0.8. Pitch of
        // -10 or above keeps the full step.
        if (Ana.Aci180(transform.rotation.eulerAngles.x) < -37)
        {
            _mesafe *= 0.5f;
        }
        else if (Ana.Aci180(transform.rotation.eulerAngles.x) < -25)
        {
            _mesafe *= 0.6f;
        }
        else if (Ana.Aci180(transform.rotation.eulerAngles.x) < -15)
        {
            _mesafe *= 0.7f;
        }
        else if (Ana.Aci180(transform.rotation.eulerAngles.x) < -10)
        {
            _mesafe *= 0.8f;
        }

        _mesafe *= 1.2f;

        Vector3 _pos = transform.position + transform.TransformDirection(Vector3.forward * _mesafe);
        transform.position = _pos;
    }

    /// <summary>
    /// These four set and clear the held-button flags that Update checks every frame to call
    /// BtRight and BtLeft.
    /// </summary>
    void BtRightx()
    {
        right_b = true;
    }

    void BtRightn()
    {
        right_b = false;
    }

    void BtLeftx()
    {
        left_b = true;
    }

    void BtLeftn()
    {
        left_b = false;
    }

    /// <summary>
    /// An idle mode (0) or mode 12 becomes turning mode 10. In archer mode the turn step is 0.44
    /// instead of ACI, which gives finer aim.
    /// </summary>
    void BtRight()
    {
        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 10;
        }

        if (Ana.m_aaaa == 12)
        {
            Ana.m_aaaa = 10;
        }

        if (Ana.atli_m == 3)
        {
            SagaSola(0.44f);
        }
        else
        {
            SagaSola(ACI);
        }
    }

    /// <summary>
    /// The mirror of BtRight: it uses turning mode 11 and negative angles.
    /// </summary>
    void BtLeft()
    {
        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 11;
        }

        if (Ana.m_aaaa == 12)
        {
            Ana.m_aaaa = 11;
        }

        if (Ana.atli_m == 3)
        {
            SagaSola(-0.44f);
        }
        else
        {
            SagaSola(-ACI);
        }

    }

    /// <summary>
    /// This and BtDown pass a pitch step to YukAs, so they only have an effect in archer mode.
    /// </summary>
    void BtUp()
    {
        if (Ana.atli_m == 3)
        {
            YukAs(0.44f);
        }
        else
        {
            YukAs(ACI);
        }
    }

    void BtDown()
    {
        if (Ana.atli_m == 3)
        {
            YukAs(-0.44f);
        }
        else
        {
            YukAs(-ACI);
        }
    }

    /// <summary>
    /// Blocked in modes 4, 5 and 25. Otherwise it sets walk mode 1 at 60% of Ana.speedrun. Multi
    /// calls it while the down key or the walk flag is held.
    /// </summary>
    void BtWalk()
    {
        if (Ana.m_aaaa == 4)
        {
            return;
        }

        if (Ana.m_aaaa == 5)
        {
            return;
        }

        if (Ana.m_aaaa == 25)
        {
            return;
        }

        hiz = Ana.speedrun * 0.6f;
        Ana.m_aaaa = 1;
    }

    /// <summary>
    /// Turns gravity back on. Leaving walk mode sets mode 0 with Ana.speed, but Duzeltme zeroes
    /// that speed in mode 0 on the same frame.
    /// </summary>
    void BtWalkNot()
    {
        rigidbody.useGravity = true;

        if (Ana.m_aaaa == 1)
        {
            hiz = Ana.speed;
            Ana.m_aaaa = 0;
        }

        if (Ana.m_aaaa == 13 || Ana.m_aaaa == 14)
        {
            if (Ana.mb_aaaa == 0)
            {
                hiz = Ana.speed;
            }
        }
    }

    /// <summary>
    /// Blocked in modes 4, 5 and 25. Modes 0, 1, 2, 10, 11 and 12 all switch to run mode 2 at full
    /// Ana.speedrun. Mode 6 keeps its mode and gets run speed, and any other mode gets speed 0.
    /// </summary>
    void BtRun()
    {
        if (Ana.m_aaaa == 4)
        {
            return;
        }

        if (Ana.m_aaaa == 5)
        {
            return;
        }

        if (Ana.m_aaaa == 25)
        {
            return;
        }

        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun;
        }
        else if (Ana.m_aaaa == 1)
        {
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun;
        }
        else if (Ana.m_aaaa == 10 || Ana.m_aaaa == 11)
        {
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun;
        }
        else if (Ana.m_aaaa == 12)
        {
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun;
        }
        else if (Ana.m_aaaa == 2)
        {
            Ana.m_aaaa = 2;
            hiz = Ana.speedrun;
        }
        else if (Ana.m_aaaa == 6)
        {
            Ana.m_aaaa = 6;
            hiz = Ana.speedrun;
        }
        else
        {
            hiz = 0;
        }



        // Sprint (fps_b) adds 10 percent to the run speed that BtRun has just set.
        if (Ana.fps_b == true)
        {
            hiz *= 1.1f;
        }

    }

    /// <summary>
    /// Only walk and run drop to idle with speed 0, other modes are left as they are. Ana.run_b is
    /// set on every call.
    /// </summary>
    void NotRun()
    {
        if (Ana.m_aaaa == 1 || Ana.m_aaaa == 2)
        {
            Ana.m_aaaa = 0;
            hiz = 0;
        }

        Ana.run_b = true;
    }

    /// <summary>
    /// Modes 0, 12 and 7 enter creep mode 7 at half of Ana.speedrun. Any other mode gets speed 0
    /// and keeps its mode.
    /// </summary>
    void BtCreep()
    {
        if (Ana.m_aaaa == 0)
        {
            Ana.m_aaaa = 7;
            hiz = Ana.speedrun * 0.5f;
        }
        else if (Ana.m_aaaa == 12)
        {
            Ana.m_aaaa = 7;
            hiz = Ana.speedrun * 0.5f;
        }
        else if (Ana.m_aaaa == 7)
        {
            Ana.m_aaaa = 7;
            hiz = Ana.speedrun * 0.5f;
        }
        else
        {
            hiz = 0;
        }
    }

    void BtNotCreep()
    {
        if (Ana.m_aaaa == 7)
        {
            Ana.m_aaaa = 0;
            hiz = 0;
        }
    }

    /// <summary>
    /// Blocked in modes 4, 5 and 25. The sound plays only when fps_b goes from false to true,
    /// because Multi calls this every frame while the key is held. The run is then started with the
    /// 10% boost.
    /// </summary>
    void BtFps()
    {
        if (Ana.m_aaaa == 4)
        {
            return;
        }

        if (Ana.m_aaaa == 5)
        {
            return;
        }

        if (Ana.m_aaaa == 25)
        {
            return;
        }

        if (Ana.fps_b == false)
        {
            Ana.as_aaaa1.Play();
        }

        Ana.fps_b = true;

        BtRun();
    }

    void BtNotFps()
    {
        Ana.fps_b = false;
    }
    bool paw_b;
    float paw_c;
    /// <summary>
    /// Called every frame while the paw input is held. The first call enters mode 4, unless the
    /// mode is 5 or a hit taken less than 0.45 s ago is still running. Later calls wait 0.09 s and
    /// then resolve once, with paw_b as a latch. Releasing the input in Multi clears paw_c and
    /// paw_b for the next swing.
    /// </summary>
    void BtPaw()
    {

        if (Ana.m_aaaa == 4)
        {
            if (paw_b == true)
            {
                return;
            }
            paw_c += Time.deltaTime;
            if (paw_c > 0.09f)
            {
                paw_b = true;
                // The zebra flag is read and cleared, so one flag feeds only one swing whether it
                // hits or misses.
                bool _zebra_b;
                _zebra_b = Ana.zebra_var;
                Ana.zebra_var = false;

                if (Ana.saldiri_var_b == true || _zebra_b == true)
                {
                    if (Ana.saldiran_go != null)
                    {
                        Ana.saldiran_go.rigidbody.AddForce(Vector3.up * 777 +
                            transform.TransformDirection(Vector3.left * 2555 + Vector3.forward * 777));
                        Ana.saldiran_go.rigidbody.AddTorque(new Vector3(Random.RandomRange(777, 3333),
                            Random.RandomRange(2222, 3333), Random.RandomRange(2222, 3333)));

                        // Damage is dealt only when the blood effect is not already playing, so
                        // swings that land during it only push the target. Base damage is 0.2,
                        // select_i 1 or 2 raises it to 0.25 and select_i 3 to 0.28.
                        if (Ana.bloodEff_ps.isPlaying == false)
                        {
                            Ana.bloodEff_ps.Play();

                            float _dmg;
                            _dmg = 0.2f;

                            if (Ana.select_i == 3)
                            {
                                _dmg = 0.28f;
                            }
                            else if (Ana.select_i == 2)
                            {
                                _dmg = 0.25f;
                            }
                            else if (Ana.select_i == 1)
                            {
                                _dmg = 0.25f;
                            }


                            Ana.saldiran_go.SendMessage("HitFromAAAA", _dmg);

                            Ana.as_hit.Play();
                        }
                    }
                }
                else
                {
                    Ana.as_whoosh.Play();
                }
            }

            return;
        }

        if (Ana.m_aaaa == 5)
        {
            return;
        }

        if (Ana.saldiri_var_b == true && Ana.darbe_c < 0.45f)
        {
            return;
        }

        paw_c = 0;
        paw_b = false;

        Ana.m_aaaa = 4;
    }

    /// <summary>
    /// Blocked in modes 4 and 5 and during the first 0.45 s of an incoming hit. It sets mode 5
    /// before resolving, so holding the input resolves the strike once per entry into mode 5. It
    /// consumes the zebra flag as BtPaw does.
    /// </summary>
    void BtAttack()
    {
        if (Ana.m_aaaa == 5)
        {
            return;
        }
        if (Ana.m_aaaa == 4)
        {
            return;
        }

        if (Ana.saldiri_var_b == true && Ana.darbe_c < 0.45f)
        {
            return;
        }

        Ana.m_aaaa = 5;

        bool _zebra_b;
        _zebra_b = Ana.zebra_var;
        Ana.zebra_var = false;

        if (Ana.saldiri_var_b == true || _zebra_b == true)
        {
            if (Ana.saldiran_go != null)
            {
                Ana.saldiran_go.rigidbody.AddForce(Vector3.up * 555 +
                    transform.TransformDirection(Vector3.forward * 777));

                if (Ana.bloodEff_ps.isPlaying == false)
                {
                    Ana.bloodEff_ps.Play();

                    // Base damage 0.1, raised to 0.2, 0.3 or 0.4 for select_i 1, 2 or 3. As with
                    // the paw, it is dealt only when the blood effect is idle.
                    float _dmg;
                    _dmg = 0.1f;

                    if (Ana.select_i == 3)
                    {
                        _dmg = 0.4f;
                    }
                    else if (Ana.select_i == 2)
                    {
                        _dmg = 0.3f;
                    }
                    else if (Ana.select_i == 1)
                    {
                        _dmg = 0.2f;
                    }

                    Ana.saldiran_go.SendMessage("HitFromAAAA", _dmg);
                    Ana.as_hit.Play();

                }
            }
        }
        else
        {
            Ana.as_whoosh.Play();
        }
    }
    float jump_c;
    /// <summary>
    /// Refused while the cooldown runs, during a jump, and in any mode other than 0, 2, 10, 11 or
    /// 12. It enters mode 25, where Duzeltme lowers drag, and applies one upward-and-forward force
    /// relative to the body.
    /// </summary>
    void BtJump()
    {

        if (jump_c > 0)
        {
            return;
        }

        Debug.Log("kk" + Ana.m_aaaa);
        if (Ana.m_aaaa == 25)
        {
            return;
        }

        if ((Ana.m_aaaa != 0) && (Ana.m_aaaa != 12) &&
            (Ana.m_aaaa != 2) && (Ana.m_aaaa != 10) && (Ana.m_aaaa != 11))
        {
            return;
        }

        Ana.m_aaaa = 25;

        // Starts a 2.2 s cooldown, reusing the ACI value, which Multi counts down to zero.
        jump_c = ACI;


        Ana.aaaa.rigidbody.AddRelativeForce((Vector3.up * 5111) + (Vector3.forward) * 16666);
        Ana.as_jump.Play();
    }

    /// <summary>
    /// Counts down the jump cooldown and handles accelerometer tilt. It then maps inputs to
    /// actions, each taken from a touch-control flag or a key: walk over run over stop, right over
    /// left, attack, paw, jump and sprint.
    /// </summary>
    void Multi()
    {
        jump_c -= Time.deltaTime;
        if (jump_c < 0)
        {
            jump_c = 0;
        }

        if (Input.accelerationEventCount > 0)
        {
            float _accelX;
            float _accelY;

            _accelX = Input.acceleration.x;
  
            _accelY = Input.acceleration.y + Ana.clbr_y;


            float _farkX;
            float _farkY;

            // Tilt is acted on only if its magnitude did not shrink by more than 0.03 since the
            // last sample, so easing back toward level stops the turn. For example, 0.3 falling to
            // 0.25 gives -0.05, which means no turn and atli_mb cleared.
            _farkX = Mathf.Abs(_accelX) - Mathf.Abs(accelX_z);
            _farkY = Mathf.Abs(_accelY) - Mathf.Abs(accelY_z);

            // The previous value is saved only after the difference has been taken, so the next
            // sample is compared with this one.
            accelX_z = _accelX;

            float _deg;

            if (_farkX > -0.03f)
            {
                _deg = _accelX * BASOYNATACI;

                // Sensitivity from Ana.set_sensor: below 0.5 the multiplier is 0.5 + s, so 0 gives
                // 0.5 and 0.4 gives 0.9. From 0.5 up it is s / 0.5, so 0.5 gives 1 and 1 gives 2.
                // Both forms meet at 1.
                if (Ana.set_sensor < 0.5)
                {
                    _deg *= (0.5f + Ana.set_sensor);
                }
                else
                {
                    _deg *= (Ana.set_sensor / 0.5f);
                }

                // Cutting the fraction toward zero removes small tilt either way as a dead zone:
                // ±0.04 × 20 = ±0.8 gives 0 and no turn.
                _deg = (int)_deg;
                // Any nonzero tilt moves idle mode 0 or 12 into turning mode 10, whichever way the
                // tilt goes.
                if (Mathf.Abs(_deg) > 0)
                {
                    if (Ana.m_aaaa == 0)
                    {
                        Ana.m_aaaa = 10;
                    }

                    if (Ana.m_aaaa == 12)
                    {
                        Ana.m_aaaa = 10;
                    }
                }

                // Worked example: accelX 0.5 with sensor 0.5 gives 10, then 10 after truncation,
                // and 3 degrees are passed to SagaSola.
                _deg *= 0.3f;
                SagaSola(_deg);
            }
            else
            {
                Ana.atli_mb = 0;
            }

            accelY_z = _accelY;

            // The Y axis follows the same scaling and truncation but uses factor 0.4 into YukAs,
            // so it only aims in archer mode.
            if (_farkY > -0.03f)
            {
                _deg = _accelY * BASOYNATACI;

                if (Ana.set_sensor < 0.5)
                {
                    _deg *= (0.5f + Ana.set_sensor);
                }
                else
                {
                    _deg *= (Ana.set_sensor / 0.5f);
                }

                _deg = (int)_deg;

                _deg *= 0.4f;
                YukAs(_deg);
            }
        }

        // The down key walks and the up key runs. When neither is held, NotRun returns walk or run
        // to idle every frame.
        if (Ana.ctrl_walk_b == true || Input.GetKey("down"))
        {
            BtWalk();
        }
        else if (Ana.ctrl_run_b == true || Input.GetKey("up"))
        {
            BtRun();
        }
        else
        {
            NotRun();
        }

        // Keyboard turning only. The held touch buttons turn through right_b and left_b in Update.
        // With no key held, atli_mb is reset to 0.
        if (Input.GetKey("right"))
        {
            BtRight();
        }
        else if (Input.GetKey("left"))
        {
            BtLeft();
        }
        else
        {
            Ana.atli_mb = 0;
        }

        if (Ana.ctrl_attack_b == true || Input.GetKey("z"))
        {
            BtAttack();
        }

        if (Ana.ctrl_paw_b == true || Input.GetKey("x"))
        {
            BtPaw();
        }
        else
        {
            paw_c = 0;
            paw_b = false;
        }

        if (Ana.ctrl_zipla_b == true || Input.GetKey("j"))
        {
            BtJump();
        }

        if (Ana.ctrl_fps_b == true || Input.GetKey("f"))
        {
            BtFps();
        }
        else
        {
            BtNotFps();
        }
    }
    /// <summary>
    /// Handed to Ana.radar_texs in Start.
    /// </summary>
    public Texture[] texs;
    private GameObject cx0, cx1;
    private GameObject z;
    private ParticleSystem pss;

    /// <summary>
    /// Raised by touching colliders whose names start with ka or od. It is cleared by any collision
    /// exit or by the 0.5 s timer in Update, and it makes Pozisyon use a speed of 2.3.
    /// </summary>
    public bool col_stay_b;
    float col_stay_t;
    float idle_c;

    /// <summary>
    /// One-frame flag raised when the 0.5 s contact timer expires. Pozisyon uses it for one
    /// 2.3-speed step and then clears it.
    /// </summary>
    bool col_stay_tb;
    void OnTriggerEnter(Collider col)
    {
        if (Ana.game_b == false)
        {
            return;
        }
    }

    void OnCollisionEnter(Collision col)
    {
        if (Ana.game_b == false)
        {
            return;
        }

        // Appending "aa" keeps Substring(0, 2) from throwing on one-letter or empty names, so "k"
        // becomes "kaa" and then "ka". Names starting with fi are passed on to OnTriggerEnter.
        string _onek = col.collider.name + "aa";
        _onek = _onek.Substring(0, 2);

        if (_onek == "ag")
        {
        }
        else if (_onek == "ka")
        {
            col_stay_b = true;
        }
        else if (_onek == "od")
        {
            col_stay_b = true;
        }
        else if (_onek == "fi")
        {

            OnTriggerEnter(col.collider);
        }
    }

    /// <summary>
    /// Runs on every physics step of contact, so col_stay_b is raised again right after Update's
    /// timeout clears it.
    /// </summary>
    void OnCollisionStay(Collision col)
    {
        if (Ana.game_b == false)
        {
            return;
        }

        string _onek = col.collider.name + "aa";
        _onek = _onek.Substring(0, 2);

        if (_onek == "ag")
        {
        }
        else if (_onek == "ka")
        {
            col_stay_b = true;
        }
        else if (_onek == "od")
        {
            col_stay_b = true;
        }
    }

    /// <summary>
    /// Any exit clears the flag, even if another ka or od collider is still touching.
    /// </summary>
    void OnCollisionExit(Collision co)
    {
        col_stay_b = false;
    }
}
