/*
 * Checks forms whose layout code is written in *.Layout.Designer.cs files. One test scans the IL
 * of each form type and its nested types for the fields the code reads or writes, builds each
 * form, and requires every such instance component field to be non-null. The other tests show the
 * goods-registration form, then check control bounds and list contents after delete clicks.
 * Private fields are reached by reflection with the All flags, and each test sets the global
 * branch id before any form is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>The forms whose layouts are written anew (*.Layout.Designer.cs).</summary>
    public class WrittenLayoutTests : LocalDbTest
    {
        /// <summary>
        /// DeclaredOnly limits each type to its own members, so inherited Form members are not
        /// scanned; nested types are walked separately instead.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
        /// <summary>
        /// Maps each opcode's value to its OpCode. Two-byte opcodes carry 0xFE as the high byte, so
        /// their keys are 0xFE00 combined with the second byte.
        /// </summary>
        static readonly Dictionary<short, OpCode> Codes = typeof(OpCodes).GetFields().Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);

        /// <summary>The fields of t that the code of t (closures included) reads or writes.</summary>
        static IEnumerable<FieldInfo> FieldsUsed(Type t)
        {
            var types = new List<Type> { t };
            // The list grows while it is read, so nested types of nested types, such as closure
            // classes, are also collected.
            for (int n = 0; n < types.Count; n++) types.AddRange(types[n].GetNestedTypes(All));
            foreach (MethodBase m in types.SelectMany(ty => ty.GetMethods(All).Cast<MethodBase>().Concat(ty.GetConstructors(All))))
            {
                // Methods without a body give an empty array, and their loop simply does not run.
                byte[] il = m.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
                for (int i = 0; i < il.Length;)
                {
                    // A 0xFE prefix marks a two-byte opcode, which is looked up by its combined
                    // value; any other byte is looked up on its own.
                    OpCode op = Codes[il[i] == 0xFE ? (short)(0xFE00 | il[i + 1]) : il[i]];
                    // op.Size covers only the opcode bytes; the operand is skipped by the switch
                    // below.
                    i += op.Size;
                    if (op.OperandType == OperandType.InlineField)
                    {
                        // The operand is a 4-byte metadata token at i, resolved in the method's
                        // module. Only fields declared on t are yielded, so fields of closure
                        // classes are not.
                        FieldInfo f = m.Module.ResolveField(BitConverter.ToInt32(il, i));
                        if (f.DeclaringType == t) yield return f;
                    }
                    // Skips the operand by its width; for example, a switch with 3 targets skips 4
                    // + 3 × 4 = 16 bytes. Tokens and 4-byte immediates fall to the default case.
                    switch (op.OperandType)
                    {
                        case OperandType.InlineNone: break;
                        case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: i += 1; break;
                        case OperandType.InlineVar: i += 2; break;
                        case OperandType.InlineI8: case OperandType.InlineR: i += 8; break;
                        case OperandType.InlineSwitch: i += 4 + 4 * BitConverter.ToInt32(il, i); break;
                        default: i += 4; break;
                    }
                }
            }
        }

        [Fact]
        public void EveryControlFieldTheFormsCodeUsesIsCreated()
        {
            MyVariable.m_global_branchID = "S00001";
            using (var main = new Form { IsMdiContainer = true })
            {
                // Factories let each form be built and disposed in turn.
                var forms = new Func<IDisposable>[]
                {
                    () => new FrmSaleCafe(), () => new FrmSaleCafeWs(), () => new Pos.FrmSale(), () => new FrmSaleFast(),
                    () => new FrmSaleFasts(), () => new FrmSaleTimeout(), () => new FrmSaleOrder("", false),
                    () => new FrmFromSupp("", false, main), () => new FrmFromSuppAuto("", false, main),
                    () => new FrmFromSuppOrder("", false), () => new FrmGoodsRegis("", false), () => new PhieuThuChi("", "60"),
                };
                var missing = new List<string>();
                // Distinct drops fields used by several methods. Only non-static Component fields
                // that are not Forms, and that are still null after construction, are reported as
                // Type.field.
                foreach (var make in forms)
                    using (IDisposable frm = make())
                        foreach (FieldInfo f in FieldsUsed(frm.GetType()).Distinct())
                            if (typeof(Component).IsAssignableFrom(f.FieldType) && !typeof(Form).IsAssignableFrom(f.FieldType) && !f.IsStatic && f.GetValue(frm) == null)
                                missing.Add(frm.GetType().Name + "." + f.Name);
                Assert.Empty(missing);
            }
        }

        [Fact]
        public void GoodsRegistrationShowsItsNotesOriginAndButtonsInsideTheWindowUncovered()
        {
            MyVariable.m_global_branchID = "S00001";
            using (var frm = new FrmGoodsRegis("", false))
            {
                frm.Show();
                var shown = new[] { "txt_des", "cmb_madein", "btn_addmadein", "btn_Save", "btn_Exit" }.Select(n => (Control)typeof(FrmGoodsRegis).GetField(n, All).GetValue(frm)).ToList();
                // Each control must lie wholly inside the client area; the message gives its
                // bounds and the client size.
                Assert.All(shown, c => Assert.True(frm.ClientRectangle.Contains(c.Bounds), c.Name + " " + c.Bounds + " " + frm.ClientSize));
                // Skip(3) leaves btn_Save and btn_Exit, which must not overlap txt_des.
                Assert.All(shown.Skip(3), c => Assert.False(c.Bounds.IntersectsWith(shown[0].Bounds), c.Name + " " + c.Bounds));
            }
        }

        [Fact]
        public void DeletingABarcodeSizeOrColourWithNoneSelectedLeavesTheList()
        {
            MyVariable.m_global_branchID = "S00001";
            // The flag is turned on only for this test and is reset in finally, even if an
            // assertion fails.
            MyVariable.m_lorvevik_size = true;
            try
            {
                using (var frm = new FrmGoodsRegis("8930000000012", false))
                {
                    frm.Show();
                    var list = (ListBox)typeof(FrmGoodsRegis).GetField("list_barcode", All).GetValue(frm);
                    // With no row selected, clicking delete must leave the single barcode in
                    // place.
                    list.SelectedIndex = -1;
                    ((Button)typeof(FrmGoodsRegis).GetField("txt_delbarcode", All).GetValue(frm)).PerformClick();
                    Assert.Equal(new object[] { "8930000000012" }, list.Items.Cast<object>());
                    ((DevExpress.XtraTab.XtraTabControl)typeof(FrmGoodsRegis).GetField("xtraTabControl1", All).GetValue(frm)).SelectedTabPageIndex = 4;
                    // Each pair names a list field and its delete button. After "XL" is added and
                    // the selection is cleared, the list must still hold only "XL".
                    foreach (var pair in new[] { new[] { "list_sizes", "btn_delSize" }, new[] { "list_color", "btn_delColor" } })
                    {
                        list = (ListBox)typeof(FrmGoodsRegis).GetField(pair[0], All).GetValue(frm);
                        list.Items.Add("XL");
                        list.SelectedIndex = -1;
                        ((Button)typeof(FrmGoodsRegis).GetField(pair[1], All).GetValue(frm)).PerformClick();
                        Assert.Equal(new object[] { "XL" }, list.Items.Cast<object>());
                    }
                }
            }
            finally { MyVariable.m_lorvevik_size = false; }
        }
    }
}
