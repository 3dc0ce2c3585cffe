/*
 * Drives a survivor character that walks toward a tagged helicopter-area target and plays one-shot
 * legacy animation clips. Each public Play method raises its own request flag, lowers all the
 * others, and stores a matching state number from 1 to 15. Update reads that number, plays the
 * clip once through the Animation component and clears the flag, so the clip is not restarted
 * every frame. Collisions with objects tagged Heli_Obstracle schedule state changes through
 * Invoke, picking a sitting transition from the survivor's health. The two sitting transitions in
 * turn schedule the pick-up/drop idle.
 */
using UnityEngine;

public class HeliCopter_SurvivorScript : MonoBehaviour {
/// <summary>
/// Overwritten every frame in Update by a tag lookup, so a value assigned in the Inspector does not
/// last. When no object carries the tag it becomes null, and the agent keeps its previous
/// destination.
/// </summary>
public GameObject Survivor_Target;
/// <summary>
/// Update plays these clips by their name, so each clip must also be on this object's legacy
/// Animation component under that same name. Each must be assigned before its state is reached,
/// since Update reads its name.
/// </summary>
public AnimationClip Limp_Walk;
public AnimationClip Limp_Death;
public AnimationClip Run;
public AnimationClip Sitting_Idle;
public AnimationClip Sitting_Breathing;
public AnimationClip Sitting_Hut;
public AnimationClip Sitting_Death;
public AnimationClip Pick_up_Drop_Idle;
public AnimationClip Limp_Hurt;public AnimationClip Limp_pose_Idel;public AnimationClip run_pose_to_limp_pose;public AnimationClip limp_pose_to_Sitting_pose;public AnimationClip Run_pose_to_Sitting_pose;public AnimationClip sitting_pose_Run_pose;
public AnimationClip Siting_pose_to_limp_pose;

/// <summary>
/// Selects which switch case Update checks. It is 0 by default, which matches no case, so nothing
/// plays until a Play method sets it to a value from 1 to 15. It keeps its value after the clip
/// starts; only the flag is cleared.
/// </summary>
private int zombieState;
/// <summary>
/// One request flag per clip: a Play method sets its own to true, and Update plays the clip and
/// sets it back to false, so a request plays once however many frames pass. The flag and
/// zombieState must agree; a flag set true from outside without the matching state is ignored.
/// </summary>
public bool is_Limp_WalkAnimation;
public bool isLimp_DeathAnimation;
public bool isRunAnimation;
public bool isSitting_IdleAnimation;
public bool isSitting_BreathingAnimation;
public bool isSitting_HutAnimation;
public bool isSitting_DeathAnimation;
public bool isPick_up_Drop_IdleAnimation;
public bool isLimp_HurtAnimation;
public bool isLimp_pose_IdelAnimation;public bool isrun_pose_to_limp_poseAnimation;public bool islimp_pose_to_Sitting_poseAnimation;public bool isRun_pose_to_Sitting_poseAnimation;public bool issitting_pose_Run_poseAnimation;
public bool isSiting_pose_to_limp_pose;void Start(){}
/// <summary>
/// Pattern shared by all fifteen Play methods: raise this flag, lower every other flag, then set
/// the state number (here 1). Playback happens on the next Update, not in this call.
/// </summary>
public void Limp_WalkAnimationPlay()
{
is_Limp_WalkAnimation = true;
isLimp_DeathAnimation = false;
isRunAnimation = false;
isSitting_IdleAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_HutAnimation = false;
isSitting_DeathAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=1;
}
public void Limp_DeathAnimationPlay()
{
isLimp_DeathAnimation = true;
is_Limp_WalkAnimation = false;
isRunAnimation = false;
isSitting_IdleAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_HutAnimation = false;
isSitting_DeathAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState= 2;
}

public void RunAnimationPlay()
{
isRunAnimation = true;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isSitting_IdleAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_HutAnimation = false;
isSitting_DeathAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
	zombieState=3;
}

public void Sitting_IdleAnimationPlay()
{
isSitting_IdleAnimation = true;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_HutAnimation = false;
isSitting_DeathAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
	zombieState=4;
}

public void Sitting_BreathingAnimationPlay()
{
isSitting_BreathingAnimation = true;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isSitting_HutAnimation = false;
isSitting_DeathAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=5;
}

public void Sitting_HutAnimationPlay()
{
isSitting_HutAnimation = true;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isSitting_DeathAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=6;
}

public void Sitting_DeathAnimationPlay()
{
isSitting_DeathAnimation = true;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=7;
}

/// <summary>
/// Reached by name through Invoke from the sitting transitions in Update (states 12 and 13), so
/// renaming it breaks those calls without a compile error.
/// </summary>
public void Pick_up_Drop_IdleAnimationPlay()
{
isPick_up_Drop_IdleAnimation = true;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isLimp_HurtAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=8;
}

public void Limp_HurtAnimationPlay()
{
isLimp_HurtAnimation = true;
isPick_up_Drop_IdleAnimation = false;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=9;
}

/// <summary>
/// Also invoked by name, from OnCollisionEnter; the same renaming rule applies to it and to both
/// sitting-transition methods.
/// </summary>
public void Limp_pose_IdelPlay()
{
isLimp_pose_IdelAnimation = true;
isLimp_HurtAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=10;
}

public void run_pose_to_limp_posePlay()
{
isrun_pose_to_limp_poseAnimation = true;
isLimp_HurtAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isLimp_pose_IdelAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=11;
}

public void limp_pose_to_Sitting_posePlay()
{
islimp_pose_to_Sitting_poseAnimation = true;
isLimp_HurtAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=12;
}

public void Run_pose_to_Sitting_posePlay()
{
isRun_pose_to_Sitting_poseAnimation = true;
isLimp_HurtAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
issitting_pose_Run_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=13;
}

public void sitting_pose_Run_posePlay()
{
issitting_pose_Run_poseAnimation = true;
isLimp_HurtAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
isSiting_pose_to_limp_pose = false;
zombieState=14;
}

/// <summary>
/// Sets state 15; its name differs from the flag isSiting_pose_to_limp_pose only by the Play
/// suffix.
/// </summary>
public void isSiting_pose_to_limp_posePlay()
{
isSiting_pose_to_limp_pose = true;
issitting_pose_Run_poseAnimation = false;
isLimp_HurtAnimation = false;
isPick_up_Drop_IdleAnimation = false;
isSitting_DeathAnimation = false;
isSitting_HutAnimation = false;
isSitting_BreathingAnimation = false;
isSitting_IdleAnimation = false;
isRunAnimation = false;
isLimp_DeathAnimation = false;
is_Limp_WalkAnimation = false;
isLimp_pose_IdelAnimation = false;
isrun_pose_to_limp_poseAnimation = false;
islimp_pose_to_Sitting_poseAnimation = false;
isRun_pose_to_Sitting_poseAnimation = false;
zombieState=15;
}
// Update is called once per frame
 void Update (){Survivor_Target=GameObject.FindGameObjectWithTag("Heli_Obstracle");
// Runs every frame: the tag lookup searches the scene and returns one tagged object or null. When
// an object is found, the NavMeshAgent is re-pointed at its current position, so a moving target
// is followed. A NavMeshAgent is required on this object.
if (Survivor_Target!=null){GetComponent<NavMeshAgent>().destination=Survivor_Target.transform.position;}
// Only the case for the current state is checked, and it acts only while its flag is set;
// PlayMode.StopAll stops the clips playing on the Animation component before starting the new one.
// Example: after Run_pose_to_Sitting_posePlay, state 13 with its flag true plays that clip on the
// next frame. The flag then drops, and later frames do nothing until another Play call.
switch(zombieState){case 1:
if(is_Limp_WalkAnimation){animation.Play(Limp_Walk.name,PlayMode.StopAll);is_Limp_WalkAnimation=false;}break;
case 2:
if(isLimp_DeathAnimation){animation.Play(Limp_Death.name,PlayMode.StopAll);isLimp_DeathAnimation=false;}break;
case 3:
if(isRunAnimation){animation.Play(Run.name,PlayMode.StopAll);isRunAnimation=false;}break;
case 4:
if(isSitting_IdleAnimation){animation.Play(Sitting_Idle.name,PlayMode.StopAll);isSitting_IdleAnimation=false;}break;
case 5:
if(isSitting_BreathingAnimation){animation.Play(Sitting_Breathing.name,PlayMode.StopAll);isSitting_BreathingAnimation=false;}break;
case 6:
if(isSitting_HutAnimation){animation.Play(Sitting_Hut.name,PlayMode.StopAll);isSitting_HutAnimation=false;}break;
case 7:
if(isSitting_DeathAnimation){animation.Play(Sitting_Death.name,PlayMode.StopAll);isSitting_DeathAnimation=false;}break;
case 8:
if(isPick_up_Drop_IdleAnimation){animation.Play(Pick_up_Drop_Idle.name,PlayMode.StopAll);isPick_up_Drop_IdleAnimation=false;}break;
case 9:
if(isLimp_HurtAnimation){animation.Play(Limp_Hurt.name,PlayMode.StopAll);isLimp_HurtAnimation=false;}break;
case 10:
if(isLimp_pose_IdelAnimation){animation.Play(Limp_pose_Idel.name,PlayMode.StopAll);isLimp_pose_IdelAnimation=false;}break;
case 11:
if(isrun_pose_to_limp_poseAnimation){animation.Play(run_pose_to_limp_pose.name,PlayMode.StopAll);isrun_pose_to_limp_poseAnimation=false;}break;
case 12:
if(islimp_pose_to_Sitting_poseAnimation){animation.Play(limp_pose_to_Sitting_pose.name,PlayMode.StopAll);
islimp_pose_to_Sitting_poseAnimation=false;
// Chains into the pick-up/drop idle. After 0.1 s, Pick_up_Drop_IdleAnimationPlay sets state 8, and
// the next Update plays that clip with StopAll, which ends this transition clip at that point. A
// different Play call made within those 0.1 s is overridden when the Invoke fires.
Invoke("Pick_up_Drop_IdleAnimationPlay",0.1f);
}break;
case 13:
if(isRun_pose_to_Sitting_poseAnimation)
{animation.Play(Run_pose_to_Sitting_pose.name,PlayMode.StopAll);isRun_pose_to_Sitting_poseAnimation=false;
// Same chain as state 12, starting from the run-pose transition.
Invoke("Pick_up_Drop_IdleAnimationPlay",0.1f);
}break;
case 14:
if(issitting_pose_Run_poseAnimation){animation.Play(sitting_pose_Run_pose.name,PlayMode.StopAll);issitting_pose_Run_poseAnimation=false;}break;
case 15:
if(isSiting_pose_to_limp_pose){animation.Play(Siting_pose_to_limp_pose.name,PlayMode.StopAll);isSiting_pose_to_limp_pose=false;}break;
}
}
/// <summary>
/// Reacts only to colliders tagged Heli_Obstracle. It then looks up the objects named
/// Heli_Obstracle_4 and Heli_Obstracle_5 and compares their collider tags, so both must exist in
/// the scene with a collider. All resulting state changes are deferred 0.1 s through Invoke by
/// method name.
/// </summary>
void OnCollisionEnter (Collision other){if (other.collider.tag == "Heli_Obstracle" && other.collider.tag != string.Empty){if (GameObject.Find ("Heli_Obstracle_4").collider.tag == "Heli_Obstracle"){
// Chooses the sitting transition from the shared survivor health. At 250 or more, for example 300,
// the run-pose transition (state 13) is scheduled; below that, for example 249, the limp-pose
// transition (state 12) is scheduled. Both then chain into the pick-up/drop idle. When
// Heli_Obstracle_4 is not tagged, the limp idle pose (state 10) is scheduled instead.
if(TaxiHealthBarScript.SurviverHealth>=250){Invoke("Run_pose_to_Sitting_posePlay",0.1f);}else{Invoke("limp_pose_to_Sitting_posePlay",0.1f);}}else{Invoke("Limp_pose_IdelPlay",0.1f);}
// Checked separately from the branch above. When both named objects carry the tag, a sitting
// transition and a limp idle are both scheduled with the same 0.1 s delay.
if (GameObject.Find ("Heli_Obstracle_5").collider.tag == "Heli_Obstracle"){Invoke("Limp_pose_IdelPlay",0.1f);}}}}
