/*
 * Round-trips a project object through BinaryFormatter. It is written with a binder that renames
 * the program's assemblies to an older assembly name, then read back through the program's
 * FemNetSerializationBinderFAB. Each kind of field set beforehand is compared after reading:
 * lists, a hashtable, a material object, floors, a steel truss and a model holding a frame
 * element. The same temp file is then rewritten without the renaming binder after a StringBuilder
 * is put in the hashtable, and reading that must fail. The file is deleted in finally whether the
 * assertions pass or not.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ALTAVO.elements;
using ALTAVO.main;
using ALTAVO.materials;
using ALTAVO.slabend;
using BriefFiniteElementNet;
using VELBEBEX;
using Xunit;

namespace App.Tests
{
    public class ConsoleProjectFileTests
    {
        // Writes the program's and the stand-ins' types under another assembly name, as an older build did.
        class OtherAssemblyBinder : SerializationBinder
        {
            /// <summary>
            /// Full names of the program's assembly and of the assembly holding Model; they may be
            /// one and the same, which the IndexOf test and the replace loop handle alike.
            /// </summary>
            static readonly string[] own = { typeof(MyDataTTPKONSOL).Assembly.FullName, typeof(Model).Assembly.FullName };

            /// <summary>
            /// The assembly name is swapped only for types from those assemblies, but every type
            /// name is searched too. A generic from the system library such as
            /// List&lt;Cls_Floor&gt; keeps its own assembly, yet its full name embeds the
            /// argument's assembly-qualified name, so [[ALTAVO.slabend.Cls_Floor, &lt;program
            /// assembly&gt;]] becomes [[ALTAVO.slabend.Cls_Floor, OldConsole, ...]].
            /// </summary>
            public override void BindToName(Type type, out string assemblyName, out string typeName)
            {
                assemblyName = Array.IndexOf(own, type.Assembly.FullName) >= 0 ? "OldConsole, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" : type.Assembly.FullName;
                typeName = type.FullName;
                foreach (string name in own)
                    typeName = typeName.Replace(name, "OldConsole, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            }

            /// <summary>
            /// Returning null leaves type resolution to the formatter; this binder is only given to
            /// a writing formatter here.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                return null;
            }
        }

        [Fact]
        public void ProjectFileReadsBackThroughTheBinder()
        {
            // One field of each kind is set, so a reading binder that mapped only some of the
            // renamed types would fail one of the checks below.
            MyDataTTPKONSOL myd = new MyDataTTPKONSOL();
            myd.listDX = new List<string> { "6-makas", "7.5" };
            myd.rigid = "B3";
            myd.CKirişSınıfı = 40;
            myd.colonBoyunaClass = new CSteelB500C();
            myd.diaFoundationAlt = 16;
            myd.hashCustomLoads = new Hashtable { { "K1", 2.5 } };
            myd.listFloor = new List<Cls_Floor> { new Cls_Floor { n3 = new CFloorCorner { x = 1, y = 2, z = 3 }, isTTPlak = true } };
            myd.listSteelTrussMakas = new List<Element_SteelTruss> { new Element_SteelTruss("M1", null, 6, 0, 8) };
            myd.model = new Model();
            // A vertical frame, 4 long on global Z and hinged at its end; after reading, only its
            // label, hinge and end location are checked.
            FrameElement2Node frame = new FrameElement2Node(new Node(0, 0, 0), new Node(0, 0, 4)) { Label = "C1", HingedAtEnd = true };
            myd.model.Elements.Add(frame);

            string file = Path.GetTempFileName();
            try
            {
                using (FileStream s = File.Create(file))
                    new BinaryFormatter { Binder = new OtherAssemblyBinder() }.Serialize(s, myd);
                // BinaryFormatter writes type names as plain text, so reading the bytes as text
                // finds the rewritten generic argument; this proves the renaming binder was
                // applied.
                Assert.Contains("System.Collections.Generic.List`1[[ALTAVO.slabend.Cls_Floor, OldConsole", File.ReadAllText(file));
                MyDataTTPKONSOL read;
                // The test passes only if the program's binder maps the OldConsole names back onto
                // loadable current types.
                using (FileStream s = File.OpenRead(file))
                    read = (MyDataTTPKONSOL)new BinaryFormatter { Binder = new FemNetSerializationBinderFAB() }.Deserialize(s);

                Assert.Equal(myd.listDX, read.listDX);
                Assert.Equal("B3", read.rigid);
                Assert.Equal(40, read.CKirişSınıfı);
                Assert.IsType<CSteelB500C>(read.colonBoyunaClass);
                Assert.Equal(16, read.diaFoundationAlt);
                Assert.Equal(2.5, read.hashCustomLoads["K1"]);
                Assert.True(read.listFloor[0].isTTPlak);
                Assert.Equal(3, read.listFloor[0].n3.z);
                Assert.Equal("M1", read.listSteelTrussMakas[0].Label);
                Assert.Equal(8, read.listSteelTrussMakas[0].StartNode.Location.Z);
                FrameElement2Node readFrame = Assert.IsType<FrameElement2Node>(Assert.Single(read.model.Elements));
                Assert.Equal("C1", readFrame.Label);
                Assert.True(readFrame.HingedAtEnd);
                Assert.Equal(4, readFrame.Nodes[1].Location.Z);

                // A file that names a type which no project holds is refused.
                myd.hashCustomLoads["K2"] = new System.Text.StringBuilder("K2");
                // Written without the renaming binder, so the file names the current assemblies
                // and System.Text.StringBuilder; the program's binder is expected to throw
                // TypeLoadException.
                using (FileStream s = File.Create(file))
                    new BinaryFormatter().Serialize(s, myd);
                using (FileStream s = File.OpenRead(file))
                    Assert.Throws<TypeLoadException>(() => new BinaryFormatter { Binder = new FemNetSerializationBinderFAB() }.Deserialize(s));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
