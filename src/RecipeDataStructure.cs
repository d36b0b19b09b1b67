/*
 * Holds one recipe's labor, craft time, station, skill requirement, ingredient and product counts
 * and talent types, and defines a skill attribute whose skill and level can be overridden by
 * statically resolved values before reaching the base attribute.
 */
using System;
using System.Collections.Generic;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Simulation.Types;
using Newtonsoft.Json;

namespace Eco.EM.Framework.DataStructures
{
    public class RecipeDataStructure
    {
        
        public IDynamicValue LaborInCalories { get; set; }
        public IDynamicValue CraftMinutes { get; set; }
        public Type CraftingStation { get; set; }
        public Type RequiredSkillType { get; set; }
        public int RequiredSkillLevel { get; set; }
        public Dictionary<Type, int> IngredientList { get; set; }
        public Dictionary<Type, int> ProductList { get; set; }
        public Type[] IngredientImprovementTalents { get; set; }
        public Type[] SpeedImprovementTalents { get; set; }
    }

    public partial class EMRequiresSkillAttribute : RequiresSkillAttribute
    {
        public static Type passThroughSkill => ResolveRequiredSkill();
        public static int passThroughLevel => ResolveRequiredLevel();
        
        /// <summary>
        /// A null resolved skill falls back to the skill argument, and a resolved level of -1 falls
        /// back to the level argument; each property reruns its resolver on every read.
        /// </summary>
        public EMRequiresSkillAttribute(Type skill, int level) : base(passThroughSkill ?? skill, passThroughLevel != -1 ? passThroughLevel : level)
        {
        }
    }
}
