/*
 * Redeclares EmpresaId, so access typed as BaseEmpresa reaches this property rather than Base's.
 */
namespace GARDEZO.Entity.BaseModels;

public class BaseEmpresa : Base
{
    public int EmpresaId { get; set; }
}
