/*
 * Shared key fields, Id, SistemaId and EmpresaId, that every model deriving from this class
 * inherits.
 */
namespace GARDEZO.Entity.BaseModels;

public class Base
{
    public int Id { get; set; }
    public int SistemaId { get; set; }
    public int EmpresaId { get; set; }
    
}
