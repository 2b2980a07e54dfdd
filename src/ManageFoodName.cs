/*
 * Lets the user add new food names and rename existing ones in three meal categories: breakfast,
 * Launch and dinner. One shared Food object does the data work. Each button handler sets its
 * FoodType, its FoodName and, for renames, its Radif, then calls Create or Update, and then
 * ShowFoodNames refills that meal's list box. Picking an item in a list stores its numeric
 * SelectedValue and its text in per-meal fields, and the rename handlers depend on those fields.
 * The Load handler must fill the lists before any selection can record an id.
 */
using System;
using System.Windows.Forms;

namespace Self_Project
{
    public partial class ManageFoodName : Form
    {
        public ManageFoodName()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by every handler, so its properties keep whatever the last handler set. Each
        /// handler therefore sets FoodType and FoodName before calling Create or Update.
        /// </summary>
        Food objFood = new Food();
        /// <summary>
        /// -1 means no row id has been recorded for this meal yet, and the rename handlers refuse
        /// to call Update while it holds -1.
        /// </summary>
        int Radif_BreakFast = -1;
        int Radif_Launch = -1;
        int Radif_Dinner = -1;
        /// <summary>
        /// Holds the text of the last selected list item, which the rename handler compares with
        /// the edit box. It starts as "*", so a box containing exactly "*" counts as unchanged even
        /// before anything is selected.
        /// </summary>
        string Name_BreakFast = "*";
        string Name_Launch = "*";
        string Name_Dinner = "*";

        /// <summary>
        /// Creates a breakfast name from the insert box, then refills the breakfast edit list so
        /// the new name can be renamed at once. The box is cleared only on success. On any
        /// exception it keeps its text and gets focus back so the user can correct it.
        /// </summary>
        private void btn_Insert_Breakast_Click(object sender, EventArgs e)
        {
            try
            {
                objFood.FoodType = Food.FoodTypes.صبحانه;
                objFood.FoodName = txt_Insert_Breakfast.TEXT;
                objFood.Create();
                objFood.ShowFoodNames(Food.FoodTypes.صبحانه, lst_Update_Breackfast);
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_Insert_Breakfast.TEXT = "";
                txt_Insert_Breakfast.Focus();
            }
            catch (Food_Exceptions_FoodName ex)
            {
                // Food_Exceptions_FoodName is caught first so its message is shown on its own.
                // Every other exception falls to the general handler below, which shows the same
                // kind of box.
                MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Insert_Breakfast.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Insert_Breakfast.Focus();
            }
        }

        /// <summary>
        /// Same flow as the breakfast insert, using the نهار type, txt_Insert_Launch and
        /// lst_Update_Launch.
        /// </summary>
        private void btn_Insert_Launch_Click(object sender, EventArgs e)
        {
            try
            {
                objFood.FoodType = Food.FoodTypes.نهار;
                objFood.FoodName = txt_Insert_Launch.TEXT;
                objFood.Create();
                objFood.ShowFoodNames(Food.FoodTypes.نهار, lst_Update_Launch);
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_Insert_Launch.TEXT = "";
                txt_Insert_Launch.Focus();
            }
            catch (Food_Exceptions_FoodName ex)
            {
                MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Insert_Launch.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Insert_Launch.Focus();
            }
        }

        /// <summary>
        /// Same flow as the breakfast insert, using the شام type, txt_Insert_Dinner and
        /// lst_Update_Dinner.
        /// </summary>
        private void btn_Insert_Dinner_Click(object sender, EventArgs e)
        {
            try
            {
                objFood.FoodType = Food.FoodTypes.شام;
                objFood.FoodName = txt_Insert_Dinner.TEXT;
                objFood.Create();
                objFood.ShowFoodNames(Food.FoodTypes.شام, lst_Update_Dinner);
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_Insert_Dinner.TEXT = "";
                txt_Insert_Dinner.Focus();
            }
            catch (Food_Exceptions_FoodName ex)
            {
                MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Insert_Dinner.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Insert_Dinner.Focus();
            }
        }

        /// <summary>
        /// Fills all three edit lists so that their items carry the values that the selection
        /// handlers turn into row ids.
        /// </summary>
        private void ManageFoodName_Load(object sender, EventArgs e)
        {
            objFood.ShowFoodNames(Food.FoodTypes.صبحانه, lst_Update_Breackfast);
            objFood.ShowFoodNames(Food.FoodTypes.نهار, lst_Update_Launch);
            objFood.ShowFoodNames(Food.FoodTypes.شام, lst_Update_Dinner);
        }

        /// <summary>
        /// Records the selected row's id and name for the breakfast rename.
        /// </summary>
        private void lst_Update_Breackfast_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 returns 0 for a null SelectedValue, so a cleared selection gives
                // 0, not -1. A value that cannot be converted throws, and the catch returns early,
                // leaving both the previous id and the previous name in place.
                Radif_BreakFast = Convert.ToInt32(lst_Update_Breackfast.SelectedValue);
            }
            catch
            {
                return;
            }
            // The chained assignment puts the same text in the edit box and in Name_BreakFast. An
            // untouched box then compares equal in btn_Update_Breackfast_Click.
            Name_BreakFast = txt_Update_Breackfast.TEXT = lst_Update_Breackfast.Text;
        }

        /// <summary>
        /// Same as the breakfast handler, filling Radif_Launch, Name_Launch and txt_Update_Launch.
        /// </summary>
        private void lst_Update_Launch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Radif_Launch = Convert.ToInt32(lst_Update_Launch.SelectedValue);
            }
            catch
            {
                return;
            }
            Name_Launch = txt_Update_Launch.TEXT = lst_Update_Launch.Text;
        }

        /// <summary>
        /// Same as the breakfast handler, filling Radif_Dinner, Name_Dinner and txt_Update_Dinner.
        /// </summary>
        private void lst_Update_dinner_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Radif_Dinner = Convert.ToInt32(lst_Update_Dinner.SelectedValue);
            }
            catch
            {
                return;
            }
            Name_Dinner = txt_Update_Dinner.TEXT = lst_Update_Dinner.Text;
        }

        /// <summary>
        /// Checks run in this order: unchanged text first, then a missing selection, then the real
        /// update. Example: selecting the row with id 7 and text "A" sets Radif_BreakFast to 7 and
        /// Name_BreakFast to "A". Editing the box to "B" skips both checks, so Update runs with
        /// Radif 7 and FoodName "B".
        /// </summary>
        private void btn_Update_Breackfast_Click(object sender, EventArgs e)
        {
            // Text equal to the stored name is treated as already saved, so the success message is
            // shown without calling Update.
            if (txt_Update_Breackfast.TEXT == Name_BreakFast)
            {
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_Update_Breackfast.TEXT = "";
                lst_Update_Breackfast.Focus();

            }
            else if (Radif_BreakFast == -1)
            {
                MessageBox.Show("هیچ غذایی انتخاب نشده است", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Update_Breackfast.Focus();
            }
            else
            {
                try
                {
                    objFood.FoodType = Food.FoodTypes.صبحانه;
                    objFood.FoodName = txt_Update_Breackfast.TEXT;
                    objFood.Radif = Radif_BreakFast;
                    objFood.Update();
                    objFood.ShowFoodNames(Food.FoodTypes.صبحانه, lst_Update_Breackfast);
                    // Reselects the renamed row by its id after the list is refilled. If this
                    // changes the selection, the selection handler runs again and loads the new
                    // name into Name_BreakFast and the box, and the next lines then clear the box.
                    lst_Update_Breackfast.SelectedValue = objFood.Radif;
                    MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_Update_Breackfast.TEXT = "";
                    lst_Update_Breackfast.Focus();
                }
                catch (Food_Exceptions_FoodName ex)
                {
                    MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Update_Breackfast.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Update_Breackfast.Focus();
                }
            }
        }

        /// <summary>
        /// Same checks and update sequence as the breakfast rename, using Name_Launch, Radif_Launch
        /// and the Launch controls.
        /// </summary>
        private void btn_Update_Launch_Click(object sender, EventArgs e)
        {
            if (txt_Update_Launch.TEXT == Name_Launch)
            {
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_Update_Launch.TEXT = "";
                lst_Update_Launch.Focus();
            }
            else if (Radif_Launch == -1)
            {
                MessageBox.Show("هیچ غذایی انتخاب نشده است", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Update_Launch.Focus();
            }
            else
            {
                try
                {
                    objFood.FoodType = Food.FoodTypes.نهار;
                    objFood.FoodName = txt_Update_Launch.TEXT;
                    objFood.Radif = Radif_Launch;
                    objFood.Update();
                    objFood.ShowFoodNames(Food.FoodTypes.نهار, lst_Update_Launch);
                    // Reselects the renamed Launch row by its id once the list has been refilled.
                    lst_Update_Launch.SelectedValue = objFood.Radif;
                    MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_Update_Launch.TEXT = "";
                    lst_Update_Launch.Focus();
                }
                catch (Food_Exceptions_FoodName ex)
                {
                    MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Update_Launch.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Update_Launch.Focus();
                }
            }
        }

        /// <summary>
        /// Same checks and update sequence as the breakfast rename, using Name_Dinner, Radif_Dinner
        /// and the dinner controls.
        /// </summary>
        private void btn_Update_Dinner_Click(object sender, EventArgs e)
        {
            if (txt_Update_Dinner.TEXT == Name_Dinner)
            {
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_Update_Dinner.TEXT = "";
                lst_Update_Dinner.Focus();
            }
            else if (Radif_Dinner == -1)
            {
                MessageBox.Show("هیچ غذایی انتخاب نشده است", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Update_Dinner.Focus();
            }
            else
            {
                try
                {
                    objFood.FoodType = Food.FoodTypes.شام;
                    objFood.FoodName = txt_Update_Dinner.TEXT;
                    objFood.Radif = Radif_Dinner;
                    objFood.Update();
                    objFood.ShowFoodNames(Food.FoodTypes.شام, lst_Update_Dinner);
                    // Reselects the renamed dinner row by its id once the list has been refilled.
                    lst_Update_Dinner.SelectedValue = objFood.Radif;
                    MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_Update_Dinner.TEXT = "";
                    lst_Update_Dinner.Focus();
                }
                catch (Food_Exceptions_FoodName ex)
                {
                    MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Update_Dinner.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ثبت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Update_Dinner.Focus();
                }
            }
        }


    }
}
