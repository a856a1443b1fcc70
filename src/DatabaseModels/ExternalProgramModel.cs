/*
 * Maps rows of external_program: a program path and a flag for whether it appears in the main menu
 * bar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("external_program")]
    public class ExternalProgramModel
    {
        [Key]
        [Column("id")]
        public int Id { get; set; }
        [Column("path")]
        public string Path { get; set; }
        [Column("in_main_menu_bar")]
        public bool InMainMenuBar { get; set; }
    }
}
