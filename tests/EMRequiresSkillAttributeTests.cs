/*
 * Checks that configured recipe values override the skill and level declared on an attribute, read
 * back by reflection through its base type.
 */
using System;
using System.Reflection;
using Eco.EM.Framework.DataStructures;
using Eco.Gameplay.Skills;
using Xunit;

public class EMRequiresSkillAttributeTests
{
    class DeclaredSkill { }
    class ConfiguredSkill { }

    [EMRequiresSkill(typeof(DeclaredSkill), 2)]
    class Recipe { }

    static (Type, int) Read(RecipeDataStructure configured)
    {
        // The setting is static and shared, so it is set before the attribute is fetched.
        EMRequiresSkillAttribute.ConfiguredRecipe = configured;
        var attribute = typeof(Recipe).GetCustomAttribute<RequiresSkillAttribute>();
        return (attribute.SkillType, attribute.Level);
    }

    [Fact]
    public void ConfiguredValuesTakePrecedence()
    {
        Assert.Equal((typeof(DeclaredSkill), 2), Read(null));
        Assert.Equal((typeof(ConfiguredSkill), 5), Read(new() { RequiredSkillType = typeof(ConfiguredSkill), RequiredSkillLevel = 5 }));
        Assert.Equal((typeof(DeclaredSkill), 5), Read(new() { RequiredSkillLevel = 5 }));
        // Expects a level of -1 to keep the declared level 2.
        Assert.Equal((typeof(ConfiguredSkill), 2), Read(new() { RequiredSkillType = typeof(ConfiguredSkill), RequiredSkillLevel = -1 }));
        // Clears the shared static so later tests see no configured recipe.
        Read(null);
    }
}
