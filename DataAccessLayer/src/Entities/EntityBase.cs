/*
 * Base class giving entities an int Id, the key by EF convention.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccessLayer.Entities
{
    public class EntityBase
    {
        public int Id { get; set; }
    }
}
