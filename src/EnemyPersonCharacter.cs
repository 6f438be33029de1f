using UnityEngine;

/// <summary>
/// An enemy's body: turns, and drives its animator for moving, attacking and dying. There are no
/// animation events here, so an attack resolves through attManager as its animation would.
/// </summary>
public class EnemyPersonCharacter : MonoBehaviour
{
    [SerializeField]
    private Animator animator;

    private attManager attackManager;

    void Awake()
    {
        attackManager = GetComponent<attManager>();
    }

    public void Move(Vector3 move, bool crouch, bool jump)
    {
        animator.SetFloat("Forward", move.magnitude);
    }

    public void Turn(Vector3 dir)
    {
        if (dir.magnitude > 0.0f)
        {
            transform.rotation = Quaternion.LookRotation(dir);
        }
    }

    public void Attack(bool attack)
    {
        animator.SetBool("Attack", attack);
        if (attack && attackManager != null)
        {
            animator.SetTrigger("Hit");
            attackManager.OnAttackAnim();
        }
    }

    public void Dead(bool dead)
    {
        animator.SetBool("Dead", dead);
    }
}
