// Plain stand-in for the game server's assemblies, which no registry serves.
using System;

namespace Eco.Gameplay.DynamicValues
{
    public interface IDynamicValue { }
}

namespace Eco.Gameplay.Skills
{
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            SkillType = skillType;
            Level = level;
        }

        public Type SkillType { get; }
        public int Level { get; }
    }
}

namespace Eco.Gameplay.Items { }
namespace Eco.Simulation.Types { }
