/*
 * Finds view types and their resources by reading the forms assembly's metadata and IL bytes with
 * PEReader, with no type loading. Each method opens the file anew, finds a type's method, takes a
 * four-byte token after an opcode byte in its body, and resolves that token to a type name or a
 * user string. Name strips the shared namespace prefix, so results read "Block.Class".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Tests
{
    /// <summary>
    /// Reads the built forms assembly as a file: its WPF view types cannot be loaded here.
    /// </summary>
    internal static class Views
    {
        private const string Namespace = "BelneLia.LanroVex.MMForms.Blocks.Manipulators.";

        /// <summary>
        /// This is the assembly that holds the Mult view model, which is the forms assembly.
        /// </summary>
        internal static readonly string AssemblyPath = typeof(MMMult_Input_ViewModel).Assembly.Location;

        /// <summary>
        /// The view model type ("Block.Class") that a view's constructor sets, read from the constructor's IL.
        /// </summary>
        internal static string ViewModelTypeOf(string view)
        {
            using (PEReader pe = new PEReader(File.OpenRead(AssemblyPath)))
            {
                MetadataReader md = pe.GetMetadataReader();
                // Single throws unless exactly one type has this short name, for example
                // "Feedbl.MMFeedbl_Input_Specif".
                TypeDefinition type = md.TypeDefinitions.Select(md.GetTypeDefinition).Single(t => Name(md, t) == view);
                // Single also throws if the view has more than one constructor.
                MethodDefinition ctor = type.GetMethods().Select(md.GetMethodDefinition).Single(m => md.GetString(m.Name) == ".ctor");
                byte[] il = pe.GetMethodBody(ctor.RelativeVirtualAddress).GetILBytes();
                // Looks for an ldtoken opcode (0xD0) whose little-endian token has a top byte of
                // 0x02, which is the TypeDef table in ECMA-335. The range stops four bytes early
                // so that i + 4 stays inside the array.
                int ldtoken = Enumerable.Range(0, il.Length - 4).First(i => il[i] == 0xD0 && il[i + 4] == 0x02);
                EntityHandle handle = MetadataTokens.EntityHandle(BitConverter.ToInt32(il, ldtoken + 1));
                return Name(md, md.GetTypeDefinition((TypeDefinitionHandle)handle));
            }
        }

        /// <summary>
        /// Each view's class and the resource URI that its InitializeComponent loads, read from that method's IL.
        /// </summary>
        internal static Dictionary<string, string> ComponentUris()
        {
            using (PEReader pe = new PEReader(File.OpenRead(AssemblyPath)))
            {
                MetadataReader md = pe.GetMetadataReader();
                return md.TypeDefinitions.Select(md.GetTypeDefinition)
                    .SelectMany(type => type.GetMethods().Select(md.GetMethodDefinition)
                        .Where(m => md.GetString(m.Name) == "InitializeComponent")
                        .Select(m => new { View = Name(md, type), Il = pe.GetMethodBody(m.RelativeVirtualAddress).GetILBytes() }))
                    .ToDictionary(v => v.View, v => md.GetUserString(MetadataTokens.UserStringHandle(
                        BitConverter.ToInt32(v.Il, Array.IndexOf(v.Il, (byte)0x72) + 1) & 0xFFFFFF)));
            }
        }

        private static string Name(MetadataReader md, TypeDefinition type)
        {
            // "BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult" with "MMMult_Input" gives
            // "Mult.MMMult_Input".
            return (md.GetString(type.Namespace) + "." + md.GetString(type.Name)).Replace(Namespace, string.Empty);
        }
    }
}
