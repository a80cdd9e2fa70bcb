// Stand-in for OpenCASCADE's OCAF (TKLCAF, TKCDF: labels, applications, documents), which can't
// be had here. An application keeps the number of documents open in its session.
internal unsafe partial class Module1
{
    // The label takes the node that the iterator holds.
    internal static void ayp(TDF_Label* a, TDF_LabelNode** b)
    {
        *(int*)a = *(int*)b;
    }

    // TDocStd_Application's constructor: an empty session.
    internal static void InitApplication(TDocStd_Application* a)
    {
        a->NbDocuments = 0;
    }

    // TDocStd_Document's constructor: a new document, open in the application's session.
    internal static void InitDocument(TDocStd_Document* a, TDocStd_Application* app)
    {
        a->Application = (int)app;
        a->IsOpened = 1U;
        app->NbDocuments++;
    }

    // Close: the document leaves the application's session.
    internal static void axh(TDocStd_Application* a, Handle_TDocStd_Document* aDoc)
    {
        TDocStd_Document* doc = zf(aDoc);
        if (doc->Application == (int)a)
        {
            doc->Application = 0;
            doc->IsOpened = 0U;
            a->NbDocuments--;
        }
    }

    private static Handle_Standard_Type* cdmApplicationType, cdfApplicationType, tdocStdApplicationType;

    internal static Handle_Standard_Type* CDM_Application_Type_()
    {
        return cdmApplicationType != null ? cdmApplicationType
            : (cdmApplicationType = NewTypeHandle("CDM_Application", (uint)sizeof(CDM_Application), Standard_Transient_Type_()));
    }

    internal static Handle_Standard_Type* CDF_Application_Type_()
    {
        return cdfApplicationType != null ? cdfApplicationType
            : (cdfApplicationType = NewTypeHandle("CDF_Application", (uint)sizeof(CDF_Application), CDM_Application_Type_(), Standard_Transient_Type_()));
    }

    internal static Handle_Standard_Type* TDocStd_Application_Type_()
    {
        return tdocStdApplicationType != null ? tdocStdApplicationType
            : (tdocStdApplicationType = NewTypeHandle("TDocStd_Application", (uint)sizeof(TDocStd_Application),
                CDF_Application_Type_(), CDM_Application_Type_(), Standard_Transient_Type_()));
    }

    // TDocStd_Application's IsKind: 1 for its own type and its ancestors'.
    internal static uint IsKind(TDocStd_Application* a, Handle_Standard_Type* aType)
    {
        Handle_Standard_Type* own = TDocStd_Application_Type_();
        if (rc((Handle_Standard_Transient*)own, (Handle_Standard_Transient*)aType) != 0)
        {
            return 1U;
        }
        Standard_Type* type = (Standard_Type*)rn((Handle_Standard_Transient*)own);
        for (int i = 0; i < type->NbAncestors; i++)
        {
            if (rc((Handle_Standard_Transient*)(type->Ancestors + i), (Handle_Standard_Transient*)aType) != 0)
            {
                return 1U;
            }
        }
        return 0U;
    }
}
