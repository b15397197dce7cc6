/*
 * Drives the creature on aaaa with key, tilt, send and touch tokens and checks its running,
 * turning, jumps, attacks, ground handling and pause through its transform, rigidbody and Ana's
 * fields. Each case rebuilds the scene with Oyun.Kur, which also starts level 1 unless told not
 * to. Most expected values are multiples of the two constants.
 */
using System;
using UnityEngine;
using Xunit;

public class YaratikTests
{
    /// <summary>
    /// 26 × 1.2 = 31.2, the z reached by one "60 up" line at level 0; 26 is Ana.speedrun.
    /// </summary>
    const float KOSU = 26 * 1.2f;
    /// <summary>
    /// 2.2 × 0.7 = 1.54 degrees, the yaw after one frame of "right".
    /// </summary>
    const float DONUS = 2.2f * 0.7f;

    [Fact]
    public void RunMovesForwardAlongTheFacingUntilLetGo()
    {
        Oyun.Kur();
        // The 30 idle frames add nothing, so the run ends with the key and the move returns to 0.
        Oyun.Oynat("60 up", "30");
        Oyun.Yakin(KOSU, Oyun.aaaa.position.z);
        Assert.Equal(0, Ana.m_aaaa);

        Oyun.Oynat("30 right");
        Vector3 _p = Oyun.aaaa.position;
        Oyun.Oynat("60 up");
        float _aci = Oyun.aaaa.rotation.eulerAngles.y * (float)Math.PI / 180;
        // The run follows the yaw: x grows by KOSU·sin and z by KOSU·cos of it.
        Oyun.Yakin(KOSU * (float)Math.Sin(_aci), Oyun.aaaa.position.x - _p.x);
        Oyun.Yakin(KOSU * (float)Math.Cos(_aci), Oyun.aaaa.position.z - _p.z);
    }

    [Fact]
    public void LevelsAddToTheSpeed()
    {
        float[] _kat = { 1, 1.2f, 1.4f, 1.6f };
        for (int _i = 1; _i <= 3; _i++)
        {
            Oyun.Kur();
            Ana.select_i = _i;
            Oyun.Oynat("60 up");
            Oyun.Yakin(KOSU * _kat[_i], Oyun.aaaa.position.z);
        }
    }

    [Fact]
    public void WalkAndCreepMoveForwardSlowerThanTheRun()
    {
        Oyun.Kur();
        Oyun.Oynat("60 down", "send BtWalkNot", "30");
        Assert.Equal(0, Ana.m_aaaa);
        // 0.6 × 31.2 = 18.72, plus one frame's worth at walk speed, 4 × 1.2 / 60 = 0.08: 18.8 in
        // all.
        Oyun.Yakin(0.6f * KOSU + Ana.speed * 1.2f / 60, Oyun.aaaa.position.z);

        Oyun.Kur();
        // The send's frame plus 59 make 60 frames of creep, 0.5 × 31.2 = 15.6, and BtNotCreep
        // stops it at once.
        Oyun.Oynat("send BtCreep", "59");
        Assert.Equal(7, Ana.m_aaaa);
        Oyun.Yakin(0.5f * KOSU, Oyun.aaaa.position.z);
        Oyun.Oynat("send BtNotCreep", "30");
        Oyun.Yakin(0.5f * KOSU, Oyun.aaaa.position.z);
    }

    [Fact]
    public void SprintPlaysItsSoundOnceAndOutrunsTheRun()
    {
        Oyun.Kur();
        string _yazi = Oyun.Oynat("60 up f");
        Assert.Equal(1, Oyun.Say(_yazi, "AudioSource.Play as_aaaa1\n"));
        Oyun.Yakin(1.1f * KOSU, Oyun.aaaa.position.z);
    }

    [Fact]
    public void KeysAndHeldButtonsTurnTheYaw()
    {
        Oyun.Kur();
        Oyun.Oynat("right");
        // Move 10 turns right and 11 turns left; one frame of left brings the yaw back to 0.
        Assert.Equal(10, Ana.m_aaaa);
        Oyun.Yakin(DONUS, Oyun.aaaa.rotation.eulerAngles.y);

        Oyun.Oynat("up", "left");
        Assert.Equal(11, Ana.m_aaaa);
        Oyun.Yakin(0, Ana.Aci180(Oyun.aaaa.rotation.eulerAngles.y));

        // Held between the x and n sends, the right hold turns two frames, to 3.08, and the left
        // hold three, to −1.54.
        Oyun.Oynat("send BtRightx", "", "send BtRightn", "");
        Oyun.Yakin(2 * DONUS, Oyun.aaaa.rotation.eulerAngles.y);
        Oyun.Oynat("send BtLeftx", "2", "send BtLeftn", "");
        Oyun.Yakin(-DONUS, Ana.Aci180(Oyun.aaaa.rotation.eulerAngles.y));
    }

    [Fact]
    public void SidewaysTiltTurnsPastTheDeadZoneScaledBySensorWhileNotShrinking()
    {
        Oyun.Kur();
        Oyun.Oynat("tilt 0.04 0", "tilt -0.04 0");
        Assert.Equal(0, Ana.m_aaaa);
        Oyun.Oynat("tilt 0.5 0", "tilt 0.3 0");
        Assert.Equal(10, Ana.m_aaaa);
        // At the default sensor 0.5, tilt 0.5 then the smaller 0.3 come to 3 × 0.7 = 2.1 degrees;
        // one frame of 0.5 gives 1.05 at sensor 0 and 4.2 at sensor 1.
        Oyun.Yakin(3 * 0.7f, Oyun.aaaa.rotation.eulerAngles.y);

        float[] _sensor = { 0, 1 };
        float[] _donus = { 1.5f * 0.7f, 6 * 0.7f };
        for (int _i = 0; _i < 2; _i++)
        {
            Oyun.Kur();
            Ana.set_sensor = _sensor[_i];
            Oyun.Oynat("tilt 0.5 0");
            Oyun.Yakin(_donus[_i], Oyun.aaaa.rotation.eulerAngles.y);
        }
    }

    [Fact]
    public void ArcherAimPitchesAndYawsArchermWithinItsLimits()
    {
        Oyun.Kur();
        // With atli_m 3 the aim moves archerm instead of the creature, whose yaw stays 0.
        Ana.atli_m = 3;
        Transform _ok = GameObject.Find("archerm").transform;
        Oyun.Oynat("tilt 0 -0.04", "tilt 0.5 0", "tilt 0 0.5");
        Oyun.Yakin(0.4f, _ok.localRotation.eulerAngles.x);
        Oyun.Yakin(0.3f, _ok.localRotation.eulerAngles.y);

        Oyun.Oynat("tilt 0.5 0.3");
        Oyun.Yakin(0.4f, _ok.localRotation.eulerAngles.x);

        // Long presses stop at the limits: pitch 8 after 200 frames of BtUp, −16 after 600 of
        // BtDown, yaw 12 after 300 of right.
        Oyun.Oynat("200 send BtUp");
        Oyun.Yakin(8, _ok.localRotation.eulerAngles.x);
        Oyun.Oynat("600 send BtDown");
        Oyun.Yakin(-16, Ana.Aci180(_ok.localRotation.eulerAngles.x));
        Oyun.Oynat("300 right");
        Oyun.Yakin(12, _ok.localRotation.eulerAngles.y);
        Assert.Equal(0, Oyun.aaaa.rotation.eulerAngles.y);
    }

    [Fact]
    public void JumpOnlyFromIdleRunOrTurnAndNotAgainWithin22Seconds()
    {
        Oyun.Kur();
        string _yazi = Oyun.Oynat("j");
        Assert.Equal(25, Ana.m_aaaa);
        Assert.Contains("AudioSource.Play as_jump\n", _yazi);
        // One j sets move 25, plays the jump sound, sets drag 0.03 and throws the body up and
        // forward, faster forward than up.
        Assert.Equal(0.03f, Oyun.aaaa.rigidbody.drag);
        Vector3 _v = Oyun.aaaa.rigidbody.velocity;
        Assert.True(_v.y > 0 && _v.z > _v.y);

        // Counted from the first jump's frame, a j 90 frames later is refused and one 136 frames
        // later is taken.
        Oyun.Oynat("89", "j");
        Assert.Equal(0, Ana.m_aaaa);
        Oyun.Oynat("45", "j");
        Assert.Equal(25, Ana.m_aaaa);

        Oyun.Kur();
        Oyun.Oynat("send BtCreep", "j");
        Assert.Equal(7, Ana.m_aaaa);
    }

    [Theory]
    [InlineData("z")]
    [InlineData("x")]
    [InlineData("j")]
    public void CreatureMovesAgainOnceTheMoveHasPlayed(string tus)
    {
        Oyun.Kur();
        // The 90 frames outlast the lock Ana's Update holds, 0.5 s for moves 4 and 5 and 1 s for
        // 25, so the run then covers its full distance.
        Oyun.Oynat(tus, "90", "60 up");
        Oyun.Yakin(KOSU, Oyun.aaaa.position.z);
    }

    [Theory]
    [InlineData(0, 0.1f)]
    [InlineData(1, 0.2f)]
    [InlineData(2, 0.3f)]
    [InlineData(3, 0.4f)]
    public void BiteHitsThePresentAttackerForItsLevel(int select, float hasar)
    {
        Oyun.Kur();
        Saldiran _s = Saldiran.Gelir(select);
        string _yazi = Oyun.Oynat("z");

        Assert.Equal(5, Ana.m_aaaa);
        Assert.True(_s.rigidbody.velocity.y > 0 && _s.rigidbody.velocity.z > 0);
        Assert.True(Ana.bloodEff_ps.isPlaying);
        // Damage is 0.1 × (level + 1).
        Assert.Equal(hasar, _s.hasar);
        Assert.Contains("AudioSource.Play as_hit\n", _yazi);
        Assert.DoesNotContain("as_whoosh", _yazi);
    }

    [Fact]
    public void BiteAloneWhooshesEachTimeTheBiteHasEnded()
    {
        Oyun.Kur();
        // With no attacker, 60 frames of bite whoosh twice, once for each bite that ends.
        string _yazi = Oyun.Oynat("60 z");
        Assert.Equal(2, Oyun.Say(_yazi, "AudioSource.Play as_whoosh\n"));
    }

    [Theory]
    [InlineData(0, 0.2f)]
    [InlineData(2, 0.25f)]
    [InlineData(3, 0.28f)]
    public void PawStrikesOnceAfterItsDelay(int select, float hasar)
    {
        Oyun.Kur();
        Saldiran _s = Saldiran.Gelir(select);
        // The paw waits: 5 frames give move 4 but no damage, and within 20 more it strikes once,
        // pushing the attacker to −x and spinning it about +y.
        Oyun.Oynat("5 x");
        Assert.Equal(4, Ana.m_aaaa);
        Assert.Equal(-1, _s.hasar);

        string _yazi = Oyun.Oynat("20 x");
        Assert.Equal(hasar, _s.hasar);
        Assert.True(_s.rigidbody.velocity.x < 0 && _s.rigidbody.angularVelocity.y > 0);
        Assert.Equal(1, Oyun.Say(_yazi, "AudioSource.Play as_hit\n"));
    }

    [Fact]
    public void HitKnocksBackOnceAfterAQuarterSecondAndBlocksThePaw()
    {
        Oyun.Kur();
        Ana.saldiri_var_b = true;
        Ana.darbe_kuvvet = new Vector3(0, 0, -50);
        // While the hit waits out its quarter second the paw is refused and energy stays 1.
        Oyun.Oynat("10 x");
        Assert.Equal(1, Ana.enerji);
        Assert.Equal(0, Ana.m_aaaa);

        Oyun.Oynat("20 x");
        Assert.Equal(4, Ana.m_aaaa);
        Assert.True(GameObject.Find("deathExplosion").GetComponent<ParticleSystem>().isPlaying);
        // The knock-back lands once: z velocity −50 and energy down by 0.05, with no further drop
        // 120 frames later.
        Assert.Equal(-50, Oyun.aaaa.rigidbody.velocity.z);
        Oyun.Yakin(0.95f, Ana.enerji);

        Oyun.Oynat("120");
        Assert.False(Ana.saldiri_var_b);
        Oyun.Yakin(0.95f, Ana.enerji);
    }

    [Fact]
    public void GroundKeepsTheBoundsAndEasesAndCapsTheTilt()
    {
        Oyun.Kur();
        Oyun.aaaa.position = new Vector3(300, 0, -300);
        Oyun.aaaa.rotation = Quaternion.Euler(30, 0, 0);
        // One frame clamps x and z to ±240 and eases the pitch from 30 to 29.
        Oyun.Oynat("");
        Assert.Equal(Ana.THLIM, Oyun.aaaa.position.x);
        Assert.Equal(-Ana.THLIM, Oyun.aaaa.position.z);
        Oyun.Yakin(29, Oyun.aaaa.rotation.eulerAngles.x);

        Oyun.aaaa.rotation = Quaternion.Euler(0, 0, 20);
        Oyun.Oynat("");
        Oyun.Yakin(19, Oyun.aaaa.rotation.eulerAngles.z);

        // Larger tilts are pulled back farther in one frame: pitch −40 to −35, roll −30 to −25.
        Oyun.aaaa.rotation = Quaternion.Euler(-40, 0, -30);
        Oyun.Oynat("");
        Oyun.Yakin(-35, Ana.Aci180(Oyun.aaaa.rotation.eulerAngles.x));
        Oyun.Yakin(-25, Ana.Aci180(Oyun.aaaa.rotation.eulerAngles.z));
    }

    [Fact]
    public void FallIsSpedUpAndIdleGroundTurnsGravityOff()
    {
        Oyun.Kur();
        Oyun.aaaa.rigidbody.velocity = new Vector3(0, -1, 0);
        Oyun.Oynat("");
        // A fall of −1 becomes −1.2 at ground height, and −1.2 becomes −2.4 at height 2.
        Oyun.Yakin(-1.2f, Oyun.aaaa.rigidbody.velocity.y);
        Oyun.aaaa.position = new Vector3(0, 2, 0);
        Oyun.Oynat("");
        Oyun.Yakin(-2.4f, Oyun.aaaa.rigidbody.velocity.y);

        Oyun.aaaa.position = Vector3.zero;
        // Idle on the ground, gravity is still on after 70 frames and off after 15 more; pressing
        // up turns it back on.
        Oyun.Oynat("70");
        Assert.True(Oyun.aaaa.rigidbody.useGravity);
        Oyun.Oynat("15");
        Assert.False(Oyun.aaaa.rigidbody.useGravity);
        Oyun.Oynat("up");
        Assert.True(Oyun.aaaa.rigidbody.useGravity);
    }

    [Fact]
    public void HeightAndNoseUpSlowTheRun()
    {
        Oyun.Kur();
        Oyun.aaaa.position = new Vector3(0, 5, 0);
        Oyun.Oynat("60 up");
        Assert.Equal(0, Oyun.aaaa.position.z);

        Oyun.aaaa.position = Vector3.zero;
        Oyun.aaaa.rotation = Quaternion.Euler(-12, 0, 0);
        Oyun.Oynat("10 up");
        Vector3 _p = Oyun.aaaa.position;
        // Nose up 12 degrees, 10 frames of run cover 0.8 × 31.2 / 6 = 4.16 in the y–z plane.
        Oyun.Yakin(0.8f * KOSU / 6, (float)Math.Sqrt(_p.y * _p.y + _p.z * _p.z));
    }

    [Fact]
    public void ContactMovesAtTheFixedSpeedUntilItEnds()
    {
        Oyun.Kur();
        Oyun.Oynat("touch kaya", "59");
        Oyun.Yakin(2.3f * 1.2f, Oyun.aaaa.position.z);
        Oyun.Oynat("leave kaya", "30", "touch odun");
        // Only one more frame's worth is added, 2.806 in all, so the 30 frames without contact
        // move nothing.
        Oyun.Yakin(2.3f * 1.2f * 61 / 60, Oyun.aaaa.position.z);
    }

    [Fact]
    public void PauseMovesNothingAndStopsTheBody()
    {
        Oyun.Kur(false);
        Oyun.aaaa.rigidbody.velocity = new Vector3(1, 2, 3);
        // Before level 1 starts, 60 frames of up move nothing and the velocity is zeroed.
        Oyun.Oynat("60 up");
        Assert.Equal(Vector3.zero, Oyun.aaaa.position);
        Assert.Equal(Vector3.zero, Oyun.aaaa.rigidbody.velocity);
    }

    [Fact]
    public void ImpStopsTheCreature()
    {
        Oyun.Kur();
        // After Imp the creeping creature holds its place.
        Oyun.Oynat("send BtCreep", "send Imp");
        float _z = Oyun.aaaa.position.z;
        Oyun.Oynat("30");
        Assert.Equal(_z, Oyun.aaaa.position.z);
    }
}
