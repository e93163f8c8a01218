/*
 * Runs the example program as a user does and checks the path costs it prints for each pawn.
 */
using System;
using System.IO;
using PenguinMod.Example;
using Xunit;

namespace PenguinMod.Tests
{
    public class ExampleTests
    {
        /// <summary>
        /// Sends console output to a string writer, then returns Main's exit code along with
        /// everything it printed.
        /// </summary>
        private static (int, string) Run(string row)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            return (Program.Main(new[] { row }), output.ToString());
        }

        [Fact]
        public void OnlyThePenguinChickIsKeptOutOfWater()
        {
            // With row ".~" only the penguin chick gets 1000 for the water cell, matching its
            // override, while every other pawn pays the terrain's 30 and land costs 1 for all. The
            // closing empty string matches the newline that WriteLine puts after the last line.
            Assert.Equal((0, string.Join(Environment.NewLine,
                "chick 0.: move 1, override none", "chick 1~: move 1000, override 1000",
                "adult penguin 0.: move 1, override none", "adult penguin 1~: move 30, override none",
                "not a penguin 0.: move 1, override none", "not a penguin 1~: move 30, override none",
                "no comp 0.: move 1, override none", "no comp 1~: move 30, override none", "")), Run(".~"));
        }

        [Fact]
        public void EmptyRowIsRefused()
        {
            var (code, output) = Run("");
            Assert.NotEqual(0, code);
            Assert.StartsWith("usage:", output);
        }
    }
}
