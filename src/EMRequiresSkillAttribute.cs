/*
 * Resolves the required skill type and level from one static configured recipe, yielding null and
 * -1 when unset.
 */
using System;

namespace Eco.EM.Framework.DataStructures
{
    public partial class EMRequiresSkillAttribute
    {
        public static RecipeDataStructure ConfiguredRecipe { get; set; }

        static Type ResolveRequiredSkill() => ConfiguredRecipe?.RequiredSkillType;
        static int ResolveRequiredLevel() => ConfiguredRecipe?.RequiredSkillLevel ?? -1;
    }
}
