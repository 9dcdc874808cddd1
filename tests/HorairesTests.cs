/*
 * Checks that the hours text box writes into Context.Contact, with line breaks stored as {|} in
 * the DTO, and that HasBeenEdited goes back to false once the text equals the default again.
 */
using System.Windows.Forms;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.Views;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class HorairesTests
    {
        [Fact]
        public void LesHorairesSaisisSontGardesEtLeTexteParDefautNeComptePas()
        {
            Outils.Initialiser();
            TextBox texte = Outils.Controle<TextBox>(new PanHorairesContact(new PanHorairesContactViewModel()), "txtHoraires");
            string parDefaut = texte.Text;
            Assert.Equal(Context.Contact.Texte, parDefaut);

            texte.Text = "Lundi : 9h - 12h\r\nJeudi : 14h - 18h";
            Assert.Equal("Lundi : 9h - 12h{|}Jeudi : 14h - 18h", Context.Contact.DTO.TexteLibre);
            Assert.True(Context.Contact.HasBeenEdited);

            texte.Text = parDefaut;
            Assert.False(Context.Contact.HasBeenEdited);
        }
    }
}
