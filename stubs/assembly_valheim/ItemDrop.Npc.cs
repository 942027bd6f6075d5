// Stand-in for the game's item data a weapon carries: its damage by type and its attack's projectile.
using System;
using UnityEngine;

public partial class ItemDrop
{
    public partial class ItemData
    {
        public partial class SharedData
        {
            public HitData.DamageTypes m_damages;
            public Attack m_attack = new Attack();
        }
    }
}

[Serializable]
public partial class Attack
{
    public GameObject m_attackProjectile;
}
