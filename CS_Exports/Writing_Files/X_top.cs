/*
 * Writes the ITOP topology file in a fixed sequence: a CURDIMS header of texts and counts, node
 * records, beam records, support restraints, section records, one beta per beam, then per-section
 * blocks, physical beams and EC4 section properties. Every step appends to the same file, so
 * WriteFile's call order is the file layout. CurDims is built by X_WriteHeader and read back by
 * X_WriteBeta, so the header must be written first. CheckExistingTOP separately reads an existing
 * file's load-case counts to set the X_declar.Same* and Keep flags.
 */
using System;
using System.IO;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_top
    {
        private VIGN_REC Vign;
        /// <summary>
        /// Set by X_WriteHeader; null until then.
        /// </summary>
        private CURDIMS_REC CurDims;

        public X_top(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }

        public void WriteFile()
        {
            Tools.CreateFile(X_declar.ITOPName);
            X_WriteHeader();
            X_WriteNodes();
            X_WriteBeams();
            X_WriteSupports();
            X_WriteSections();
            X_WriteBeta();
            X_WritePrs();
            X_WriteHash();
            X_WritePhysBeams();
            X_WriteExtraSectionData();
        }

        private void X_WriteHeader()
        {
            CurDims = new CURDIMS_REC();
            // Each text field goes through StringToCharArray with length 16, matching the 3*16
            // chars that CheckExistingTOP skips.
            CurDims.Engineer = Tools.StringToCharArray(Vign.Engineer, 16);
            CurDims.Project = Tools.StringToCharArray(Vign.Project, 16);
            CurDims.Date = Tools.StringToCharArray(Vign.Date, 16);
            CurDims.Nodes = (ushort)Vign.NNodes;
            CurDims.Beams = (ushort)Vign.NBeams;
            CurDims.Supports = (ushort)Vign.NRigSup;
            CurDims.Sections = (ushort)Vign.NSections;
            CurDims.StaticLC = (ushort)Vign.NLoCases;
            CurDims.DynamicLC = (ushort)Vign.D.NLoCases;
            // StructureDims 3 gives is3D=1 and 2 gives 0; X_WriteBeta tests it for 0.
            CurDims.is3D = (short)(X_main.StructureDims - 2);
            CurDims.Modes = Vign.D.Modes;
            CurDims.PhysBeams = (ushort)Vign.NPhBeams;
            Tools.WriteObjectToFile(CurDims, X_declar.ITOPName);
        }

        private void X_WriteNodes()
        {
            // Nodes are written in NodeRoot order with their IntNum; the same order fixes the
            // support numbering in X_WriteSupports.
            foreach (NODE_REC node in Vign.NodeRoot)
            {
                CURNODE_REC CurNode = new CURNODE_REC();
                CurNode.IntNum = (ushort)node.IntNum;
                CurNode.x = node.x;
                CurNode.y = node.y;
                CurNode.z = node.z;
                // isSupp is set only for nodes that have a support; otherwise it keeps
                // CURNODE_REC's default.
                if (node.Sptr != null)
                {
                    CurNode.isSupp = 1;
                }
                Tools.WriteObjectToFile(CurNode, X_declar.ITOPName);
            }
        }

        private void X_WriteBeams()
        {
            foreach (BEAM_REC beam in Vign.BeamRoot)
            {
                CURBEAM_REC CurBeam = new CURBEAM_REC();
                // Section is a zero-based SecArr index, written 1-based; for example, index 0
                // becomes 1.
                CurBeam.Section = (ushort)(beam.Section + 1);
                CurBeam.IntNum = (ushort)beam.IntNum;
                CurBeam.N1 = (ushort)beam.Nptr1.IntNum;
                CurBeam.N2 = (ushort)beam.Nptr2.IntNum;
                Tools.WriteObjectToFile(CurBeam, X_declar.ITOPName);
            }
        }

        private void X_WriteSupports()
        {
            if (Vign.NRigSup == 0)
            {
                return;
            }
            // j is the node's 1-based position in NodeRoot, not its IntNum, and it advances for
            // every node; if only the second and fourth nodes are supported, the records give Node
            // 2 and 4.
            int j = 1;
            foreach (NODE_REC node in Vign.NodeRoot)
            {
                if (node.Sptr != null)
                {
                    CURSUPPORT_REC sup = new CURSUPPORT_REC();
                    sup.Node = (ushort)j;
                    for (int i = 0; i < 6; i++)
                    {
                        sup.Dof[i] = node.Sptr.Dof[i];
                    }
                    Tools.WriteObjectToFile(sup, X_declar.ITOPName);
                }
                j++;
            }
        }

        private void X_WriteSections()
        {
            for (int j = 0; j < Vign.NSections; j++)
            {
                CURSECTION_REC CurSection = new CURSECTION_REC();
                CurSection.Name = Tools.StringToCharArray(Vign.SecArr[j].Name, 16);
                // Code packs family and profile: Code 2015 gives Family 2 and Profil 15, unless
                // hash is nonzero, in which case Profil is 0.
                CurSection.Family = (short)(Vign.SecArr[j].Code / 1000);
                if (Vign.SecArr[j].hash != 0)
                {
                    CurSection.Profil = 0;
                }
                else
                {
                    CurSection.Profil = (short)(Vign.SecArr[j].Code % 1000);
                }
                Tools.WriteObjectToFile(CurSection, X_declar.ITOPName);
            }
        }

        private void X_WriteBeta()
        {
            var beams = Vign.BeamRoot;
            float beta;
            foreach (BEAM_REC beam in beams)
            {
                beta = beam.Beta;
                // In 2D (is3D 0), any nonzero angle is written as the fixed value 1.5707964 and
                // zero stays zero; in 3D, angles pass through.
                if (CurDims.is3D == 0)
                {
                    if (Math.Abs(beta) > 0)
                    {
                        beta = 1.5707964f;
                    }
                }
                // One value per beam, in BeamRoot order, matching the order of the beam records.
                Tools.WriteValueToFile(beta, X_declar.ITOPName);
            }
        }

        private void X_WritePrs()
        {
            SectionFamily fam;
            for (int i = 0; i < Vign.NSections; i++)
            {
                // Only SEC_TAP, SEC_TAPI, SEC_WALL and SEC_EC4_COMPOSITE sections with a non-null
                // Prs add a block, in SecArr order.
                fam = (SectionFamily)(Vign.SecArr[i].Code / 1000);
                switch (fam)
                {
                    case SectionFamily.SEC_TAP:
                    case SectionFamily.SEC_TAPI:
                    case SectionFamily.SEC_WALL:
                    case SectionFamily.SEC_EC4_COMPOSITE:
                        if (Vign.SecArr[i].Prs != null)
                        {
                            Tools.WriteObjectToFile(Vign.SecArr[i].Prs, X_declar.ITOPName);
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        private void X_WriteHash()
        {
            for (int i = 0; i < Vign.NSections; i++)
            {
                // Sections outside the six listed families write their hash, and only when it is
                // nonzero, so a reader must know which sections have one.
                switch ((SectionFamily)(Vign.SecArr[i].Code / 1000))
                {
                    case SectionFamily.SEC_GENE:
                    case SectionFamily.SEC_TAP:
                    case SectionFamily.SEC_TAPI:
                    case SectionFamily.SEC_WALL:
                    case SectionFamily.SEC_EC4_STEEL:
                    case SectionFamily.SEC_EC4_COMPOSITE:
                        break;

                    default:
                        if (Vign.SecArr[i].hash != 0)
                        {
                            Tools.WriteValueToFile(Vign.SecArr[i].hash, X_declar.ITOPName);
                        }
                        break;
                }
            }
        }

        private void X_WritePhysBeams()
        {
            foreach (PBHEAD_REC pbr in Vign.PhBeRoot)
            {
                // Each physical beam writes its type, its beam count and two end-node numbers,
                // then one short per member beam; the node and beam numbers are narrowed to short.
                Tools.WriteValueToFile(pbr.Type, X_declar.ITOPName); 
                Tools.WriteValueToFile(pbr.NBeams, X_declar.ITOPName); 
                Tools.WriteValueToFile((short)pbr.Nptr1.IntNum, X_declar.ITOPName);
                Tools.WriteValueToFile((short)pbr.Nptr2.IntNum, X_declar.ITOPName);
                foreach (PB_REC pb in pbr.BeamArr)
                {
                    Tools.WriteValueToFile((short)pb.Bptr.IntNum, X_declar.ITOPName);
                }
            }
        }

        private void X_WriteExtraSectionData() 
        {
            for (int i = 0; i < Vign.NSections; i++)
            {
                SectionFamily fam = (SectionFamily)(Vign.SecArr[i].Code / 1000);
                // Seven values for each EC4 section, and nothing for other families.
                if (EC4SpecialFamily(fam))
                {
                    Tools.WriteValueToFile(Vign.SecArr[i].H, X_declar.ITOPName);
                    Tools.WriteValueToFile(Vign.SecArr[i].Ax, X_declar.ITOPName);
                    Tools.WriteValueToFile(Vign.SecArr[i].Ay, X_declar.ITOPName);
                    Tools.WriteValueToFile(Vign.SecArr[i].Az, X_declar.ITOPName);
                    Tools.WriteValueToFile(Vign.SecArr[i].Ix, X_declar.ITOPName);
                    Tools.WriteValueToFile(Vign.SecArr[i].Iy, X_declar.ITOPName);
                    Tools.WriteValueToFile(Vign.SecArr[i].Iz, X_declar.ITOPName);
                }
            }
        
        }

        private bool EC4SpecialFamily(SectionFamily s) 
        {
            return (s == SectionFamily.SEC_EC4_STEEL || s == SectionFamily.SEC_EC4_COMPOSITE);
        }
    

        /// <summary>
        /// Sets the Same* flags to 0, then to 1 when the counts in the existing file's header match.
        /// Keep is cleared only when both flags are 0.
        /// </summary>
        public static void CheckExistingTOP(VIGN_REC Vign_rec)
        {
            X_declar.SameStatics = 0;
            X_declar.SameDynamics = 0;

            // Without an existing file, both flags stay 0 and Keep is left unchanged, since the
            // Keep test is never reached.
            if (!File.Exists(X_declar.ITOPName)) return;

            CURDIMS_REC cd = new CURDIMS_REC();
            // The header as X_WriteHeader writes it: the three 16-char texts and the node, beam
            // and support counts come before the load-case counts.
            using (FileStream fs = File.Open(X_declar.ITOPName, FileMode.Open))
            {
                BinaryReader br = new BinaryReader(fs);
                // ReadChars depends on the reader's encoding, here BinaryReader's default UTF-8,
                // so this skips 48 characters rather than a fixed byte count.
                br.ReadChars(3 * 16);
                br.ReadBytes(3 * 2);
                cd.StaticLC = br.ReadUInt16();
                cd.DynamicLC = br.ReadUInt16();
            }
            // A match on either count sets its own flag; equal static but different dynamic counts
            // give SameStatics 1 and SameDynamics 0, and leave Keep untouched.
            if (cd.StaticLC == Vign_rec.NLoCases) X_declar.SameStatics = 1;
            if (cd.DynamicLC == Vign_rec.D.NLoCases) X_declar.SameDynamics = 1;
            if (X_declar.SameStatics + X_declar.SameDynamics == 0) X_declar.Keep = 0;
        }
    }
}
