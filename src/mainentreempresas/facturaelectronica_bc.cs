/*
 * Reads rows of the FacturaElectronica table by its three-part key (EmpresaId, FEFechaAlta,
 * FECabId) into the public attribute fields of facturaelectronica_bc. ScanKeyStart0173 opens
 * cursor 39 with the current key fields, and ScanKeyNext0173 moves it forward. Both then call
 * ScanKeyLoad0173, which copies the one-element row buffers into the attribute fields and sets
 * RcdFound73. The constructor builds the data store provider from the
 * facturaelectronica_bc__default helper and the buffer list made in initialize. The helper
 * supplies the SQL, binds the three key parameters in order and fills the buffers column by
 * column, so the buffer list, the SELECT column list and the load order must all line up.
 */
using System;
using System.Data;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class facturaelectronica_bc
	{
		/// <summary>
		/// Starts a key scan. The caller must set A1EmpresaId, A2FEFechaAlta and A3FECabId first,
		/// because those fields are passed as the three cursor parameters. Afterwards RcdFound73 is
		/// 1 and the attribute fields hold the first matching row, or RcdFound73 is 0 when nothing
		/// matched.
		/// </summary>
		public void ScanKeyStart0173( )
		{
			/* Using cursor BC000141 */
			pr_default.execute(39, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			// This is cleared before loading because ScanKeyLoad0173 only ever sets the flag to 1.
			// Without the reset, a scan that matches nothing would keep a 1 from an earlier scan.
			RcdFound73 = 0 ;
			ScanKeyLoad0173( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 39 from the BC000141_ buffers into the attribute
		/// fields. When no row is present nothing is copied, so every attribute field, the key
		/// fields included, keeps its previous value; callers must judge by RcdFound73, not by the
		/// fields.
		/// </summary>
		protected void ScanKeyLoad0173( )
		{
			// Status 101 is the only value treated as "no row"; any other status from
			// getStatus(39) counts as a row present and triggers the copy.
			if ( (pr_default.getStatus(39) != 101) )
			{
				// The flag is set before the fields are copied, but nothing reads it in between,
				// so only its final value of 1 matters to callers.
				RcdFound73 = 1 ;
				// Each value field is followed by its n-prefixed flag, which is true when the
				// column was SQL NULL in this row. The value buffer is written whether the column
				// was NULL or not, so the flag, not the value, tells whether the column had a
				// value.
				A157SobreId = BC000141_A157SobreId[0] ;
				n157SobreId = BC000141_n157SobreId[0] ;
				A236SobreEEId = BC000141_A236SobreEEId[0] ;
				n236SobreEEId = BC000141_n236SobreEEId[0] ;
				// FEFechaAlta and FECabId are read back from the row. The WHERE clause matched
				// them by equality with the scan parameters, so for a found row they equal the key
				// the scan started with. Unlike the other columns they carry no null flag, because
				// buffers[39] gives them none.
				A2FEFechaAlta = BC000141_A2FEFechaAlta[0] ;
				A3FECabId = BC000141_A3FECabId[0] ;
				A4FEIDDocTipoCFE = BC000141_A4FEIDDocTipoCFE[0] ;
				n4FEIDDocTipoCFE = BC000141_n4FEIDDocTipoCFE[0] ;
				A5FEIDDocSerie = BC000141_A5FEIDDocSerie[0] ;
				n5FEIDDocSerie = BC000141_n5FEIDDocSerie[0] ;
				A6FEIDDocNro = BC000141_A6FEIDDocNro[0] ;
				n6FEIDDocNro = BC000141_n6FEIDDocNro[0] ;
				A7FEIDDocFchEmis = BC000141_A7FEIDDocFchEmis[0] ;
				n7FEIDDocFchEmis = BC000141_n7FEIDDocFchEmis[0] ;
				A8FEIDDocTipoTraslado = BC000141_A8FEIDDocTipoTraslado[0] ;
				n8FEIDDocTipoTraslado = BC000141_n8FEIDDocTipoTraslado[0] ;
				A9FEIDDocPeriodoDesde = BC000141_A9FEIDDocPeriodoDesde[0] ;
				n9FEIDDocPeriodoDesde = BC000141_n9FEIDDocPeriodoDesde[0] ;
				A10FEIDDocPeriodoHasta = BC000141_A10FEIDDocPeriodoHasta[0] ;
				n10FEIDDocPeriodoHasta = BC000141_n10FEIDDocPeriodoHasta[0] ;
				A11FEIDDocMntBruto = BC000141_A11FEIDDocMntBruto[0] ;
				n11FEIDDocMntBruto = BC000141_n11FEIDDocMntBruto[0] ;
				A12FEIDDocFmaPago = BC000141_A12FEIDDocFmaPago[0] ;
				n12FEIDDocFmaPago = BC000141_n12FEIDDocFmaPago[0] ;
				A13FEIDDocFchVenc = BC000141_A13FEIDDocFchVenc[0] ;
				n13FEIDDocFchVenc = BC000141_n13FEIDDocFchVenc[0] ;
				A311FEIDDocClauVenta = BC000141_A311FEIDDocClauVenta[0] ;
				n311FEIDDocClauVenta = BC000141_n311FEIDDocClauVenta[0] ;
				A312FEIDDocModVenta = BC000141_A312FEIDDocModVenta[0] ;
				n312FEIDDocModVenta = BC000141_n312FEIDDocModVenta[0] ;
				A313FEIDDocViaTransp = BC000141_A313FEIDDocViaTransp[0] ;
				n313FEIDDocViaTransp = BC000141_n313FEIDDocViaTransp[0] ;
				A435FEIDDocInfoAdicionalDoc = BC000141_A435FEIDDocInfoAdicionalDoc[0] ;
				n435FEIDDocInfoAdicionalDoc = BC000141_n435FEIDDocInfoAdicionalDoc[0] ;
				A14FEEMIRUCEmisor = BC000141_A14FEEMIRUCEmisor[0] ;
				n14FEEMIRUCEmisor = BC000141_n14FEEMIRUCEmisor[0] ;
				A15FEEMIRznSoc = BC000141_A15FEEMIRznSoc[0] ;
				n15FEEMIRznSoc = BC000141_n15FEEMIRznSoc[0] ;
				A16FEEMINomComercial = BC000141_A16FEEMINomComercial[0] ;
				n16FEEMINomComercial = BC000141_n16FEEMINomComercial[0] ;
				A17FEEMIGiroEmis = BC000141_A17FEEMIGiroEmis[0] ;
				n17FEEMIGiroEmis = BC000141_n17FEEMIGiroEmis[0] ;
				A19FEEMICorreoEmisor = BC000141_A19FEEMICorreoEmisor[0] ;
				n19FEEMICorreoEmisor = BC000141_n19FEEMICorreoEmisor[0] ;
				A20FEEMIEmiSucursal = BC000141_A20FEEMIEmiSucursal[0] ;
				n20FEEMIEmiSucursal = BC000141_n20FEEMIEmiSucursal[0] ;
				A21FEEMICdgDGISucur = BC000141_A21FEEMICdgDGISucur[0] ;
				n21FEEMICdgDGISucur = BC000141_n21FEEMICdgDGISucur[0] ;
				A22FEEMIDomFiscal = BC000141_A22FEEMIDomFiscal[0] ;
				n22FEEMIDomFiscal = BC000141_n22FEEMIDomFiscal[0] ;
				A23FEEMICiudad = BC000141_A23FEEMICiudad[0] ;
				n23FEEMICiudad = BC000141_n23FEEMICiudad[0] ;
				A24FEEMIDepartamento = BC000141_A24FEEMIDepartamento[0] ;
				n24FEEMIDepartamento = BC000141_n24FEEMIDepartamento[0] ;
				A436FEEMIInfoAdicionalEmisor = BC000141_A436FEEMIInfoAdicionalEmisor[0] ;
				n436FEEMIInfoAdicionalEmisor = BC000141_n436FEEMIInfoAdicionalEmisor[0] ;
				A25FERECTipoDocRecep = BC000141_A25FERECTipoDocRecep[0] ;
				n25FERECTipoDocRecep = BC000141_n25FERECTipoDocRecep[0] ;
				A26FERECCodPaisRecep = BC000141_A26FERECCodPaisRecep[0] ;
				n26FERECCodPaisRecep = BC000141_n26FERECCodPaisRecep[0] ;
				A27FERECDocRecep = BC000141_A27FERECDocRecep[0] ;
				n27FERECDocRecep = BC000141_n27FERECDocRecep[0] ;
				A28FERECRznSocRecep = BC000141_A28FERECRznSocRecep[0] ;
				n28FERECRznSocRecep = BC000141_n28FERECRznSocRecep[0] ;
				A29FERECDirRecep = BC000141_A29FERECDirRecep[0] ;
				n29FERECDirRecep = BC000141_n29FERECDirRecep[0] ;
				A30FERECCiudadRecep = BC000141_A30FERECCiudadRecep[0] ;
				n30FERECCiudadRecep = BC000141_n30FERECCiudadRecep[0] ;
				A31FERECDeptoRecep = BC000141_A31FERECDeptoRecep[0] ;
				n31FERECDeptoRecep = BC000141_n31FERECDeptoRecep[0] ;
				A296FERECPaisRecep = BC000141_A296FERECPaisRecep[0] ;
				n296FERECPaisRecep = BC000141_n296FERECPaisRecep[0] ;
				A32FERECCP = BC000141_A32FERECCP[0] ;
				n32FERECCP = BC000141_n32FERECCP[0] ;
				A33FERECInfoAdicional = BC000141_A33FERECInfoAdicional[0] ;
				n33FERECInfoAdicional = BC000141_n33FERECInfoAdicional[0] ;
				A297FERECLugarDestEnt = BC000141_A297FERECLugarDestEnt[0] ;
				n297FERECLugarDestEnt = BC000141_n297FERECLugarDestEnt[0] ;
				A298FERECCompraId = BC000141_A298FERECCompraId[0] ;
				n298FERECCompraId = BC000141_n298FERECCompraId[0] ;
				A34FETOTTpoMoneda = BC000141_A34FETOTTpoMoneda[0] ;
				n34FETOTTpoMoneda = BC000141_n34FETOTTpoMoneda[0] ;
				A35FETOTTpoCambio = BC000141_A35FETOTTpoCambio[0] ;
				n35FETOTTpoCambio = BC000141_n35FETOTTpoCambio[0] ;
				A36FETOTMntNoGrv = BC000141_A36FETOTMntNoGrv[0] ;
				n36FETOTMntNoGrv = BC000141_n36FETOTMntNoGrv[0] ;
				A37FETOTMntExpoyAsim = BC000141_A37FETOTMntExpoyAsim[0] ;
				n37FETOTMntExpoyAsim = BC000141_n37FETOTMntExpoyAsim[0] ;
				A38FETOTMntImpuestoPerc = BC000141_A38FETOTMntImpuestoPerc[0] ;
				n38FETOTMntImpuestoPerc = BC000141_n38FETOTMntImpuestoPerc[0] ;
				A39FETOTMntIVaenSusp = BC000141_A39FETOTMntIVaenSusp[0] ;
				n39FETOTMntIVaenSusp = BC000141_n39FETOTMntIVaenSusp[0] ;
				A40FETOTMntNetoIvaTasaMin = BC000141_A40FETOTMntNetoIvaTasaMin[0] ;
				n40FETOTMntNetoIvaTasaMin = BC000141_n40FETOTMntNetoIvaTasaMin[0] ;
				A41FETOTMntNetoIVATasaBasica = BC000141_A41FETOTMntNetoIVATasaBasica[0] ;
				n41FETOTMntNetoIVATasaBasica = BC000141_n41FETOTMntNetoIVATasaBasica[0] ;
				A42FETOTMntNetoIVAOtra = BC000141_A42FETOTMntNetoIVAOtra[0] ;
				n42FETOTMntNetoIVAOtra = BC000141_n42FETOTMntNetoIVAOtra[0] ;
				A43FETOTIVATasaMin = BC000141_A43FETOTIVATasaMin[0] ;
				n43FETOTIVATasaMin = BC000141_n43FETOTIVATasaMin[0] ;
				A44FETOTIVATasaBasica = BC000141_A44FETOTIVATasaBasica[0] ;
				n44FETOTIVATasaBasica = BC000141_n44FETOTIVATasaBasica[0] ;
				A45FETOTMntIVATasaMin = BC000141_A45FETOTMntIVATasaMin[0] ;
				n45FETOTMntIVATasaMin = BC000141_n45FETOTMntIVATasaMin[0] ;
				A46FETOTMntIVATasaBasica = BC000141_A46FETOTMntIVATasaBasica[0] ;
				n46FETOTMntIVATasaBasica = BC000141_n46FETOTMntIVATasaBasica[0] ;
				A47FETOTMntIVAOtra = BC000141_A47FETOTMntIVAOtra[0] ;
				n47FETOTMntIVAOtra = BC000141_n47FETOTMntIVAOtra[0] ;
				A48FETOTMntTotal = BC000141_A48FETOTMntTotal[0] ;
				n48FETOTMntTotal = BC000141_n48FETOTMntTotal[0] ;
				A49FETOTMntTotRetenido = BC000141_A49FETOTMntTotRetenido[0] ;
				n49FETOTMntTotRetenido = BC000141_n49FETOTMntTotRetenido[0] ;
				A433FETOTMntTotCredFisc = BC000141_A433FETOTMntTotCredFisc[0] ;
				n433FETOTMntTotCredFisc = BC000141_n433FETOTMntTotCredFisc[0] ;
				A50FETOTCantLinDet = BC000141_A50FETOTCantLinDet[0] ;
				n50FETOTCantLinDet = BC000141_n50FETOTCantLinDet[0] ;
				A54FETOTMontoNF = BC000141_A54FETOTMontoNF[0] ;
				n54FETOTMontoNF = BC000141_n54FETOTMontoNF[0] ;
				A55FETOTMntPagar = BC000141_A55FETOTMntPagar[0] ;
				n55FETOTMntPagar = BC000141_n55FETOTMntPagar[0] ;
				A102FECabTmstFirma = BC000141_A102FECabTmstFirma[0] ;
				n102FECabTmstFirma = BC000141_n102FECabTmstFirma[0] ;
				A103FECabEstadoFactura = BC000141_A103FECabEstadoFactura[0] ;
				n103FECabEstadoFactura = BC000141_n103FECabEstadoFactura[0] ;
				A224FECabAptaResumen = BC000141_A224FECabAptaResumen[0] ;
				n224FECabAptaResumen = BC000141_n224FECabAptaResumen[0] ;
				A104FECabFechaResumen = BC000141_A104FECabFechaResumen[0] ;
				n104FECabFechaResumen = BC000141_n104FECabFechaResumen[0] ;
				A225FECabSuperaTope = BC000141_A225FECabSuperaTope[0] ;
				n225FECabSuperaTope = BC000141_n225FECabSuperaTope[0] ;
				A105FECAEDnro = BC000141_A105FECAEDnro[0] ;
				n105FECAEDnro = BC000141_n105FECAEDnro[0] ;
				A106FECAEHnro = BC000141_A106FECAEHnro[0] ;
				n106FECAEHnro = BC000141_n106FECAEHnro[0] ;
				A107FECAENA = BC000141_A107FECAENA[0] ;
				n107FECAENA = BC000141_n107FECAENA[0] ;
				A108FECAEFA = BC000141_A108FECAEFA[0] ;
				n108FECAEFA = BC000141_n108FECAEFA[0] ;
				A109FECAEFVD = BC000141_A109FECAEFVD[0] ;
				n109FECAEFVD = BC000141_n109FECAEFVD[0] ;
				A403FECFRucEmisor = BC000141_A403FECFRucEmisor[0] ;
				n403FECFRucEmisor = BC000141_n403FECFRucEmisor[0] ;
				A404FECFTipoDocMdte = BC000141_A404FECFTipoDocMdte[0] ;
				n404FECFTipoDocMdte = BC000141_n404FECFTipoDocMdte[0] ;
				A405FECFPais = BC000141_A405FECFPais[0] ;
				n405FECFPais = BC000141_n405FECFPais[0] ;
				A406FECFDocMdte = BC000141_A406FECFDocMdte[0] ;
				n406FECFDocMdte = BC000141_n406FECFDocMdte[0] ;
				A407FECFNombreMdte = BC000141_A407FECFNombreMdte[0] ;
				n407FECFNombreMdte = BC000141_n407FECFNombreMdte[0] ;
				A154FEError = BC000141_A154FEError[0] ;
				n154FEError = BC000141_n154FEError[0] ;
				A156FEXMLFirmadoSinSobre = BC000141_A156FEXMLFirmadoSinSobre[0] ;
				n156FEXMLFirmadoSinSobre = BC000141_n156FEXMLFirmadoSinSobre[0] ;
				A209FEXMLFirmadoSinSobreAdenda = BC000141_A209FEXMLFirmadoSinSobreAdenda[0] ;
				n209FEXMLFirmadoSinSobreAdenda = BC000141_n209FEXMLFirmadoSinSobreAdenda[0] ;
				A340FENroOrdId = BC000141_A340FENroOrdId[0] ;
				n340FENroOrdId = BC000141_n340FENroOrdId[0] ;
				A341FENroOrdIdEE = BC000141_A341FENroOrdIdEE[0] ;
				n341FENroOrdIdEE = BC000141_n341FENroOrdIdEE[0] ;
				A179FEAdenda = BC000141_A179FEAdenda[0] ;
				n179FEAdenda = BC000141_n179FEAdenda[0] ;
				A180FECorreoReceptor = BC000141_A180FECorreoReceptor[0] ;
				n180FECorreoReceptor = BC000141_n180FECorreoReceptor[0] ;
				A231FEHash = BC000141_A231FEHash[0] ;
				n231FEHash = BC000141_n231FEHash[0] ;
				A259FEQRLink = BC000141_A259FEQRLink[0] ;
				n259FEQRLink = BC000141_n259FEQRLink[0] ;
				A232FEEstadoEntreEmpresas = BC000141_A232FEEstadoEntreEmpresas[0] ;
				n232FEEstadoEntreEmpresas = BC000141_n232FEEstadoEntreEmpresas[0] ;
				A310FEFacturaEsExterna = BC000141_A310FEFacturaEsExterna[0] ;
				n310FEFacturaEsExterna = BC000141_n310FEFacturaEsExterna[0] ;
				A426FECorreoReceptorPDF = BC000141_A426FECorreoReceptorPDF[0] ;
				n426FECorreoReceptorPDF = BC000141_n426FECorreoReceptorPDF[0] ;
				A427FECorreoReceptorPDFEnviado = BC000141_A427FECorreoReceptorPDFEnviado[0] ;
				n427FECorreoReceptorPDFEnviado = BC000141_n427FECorreoReceptorPDFEnviado[0] ;
				A428FECorreoReceptorMailMensajeID = BC000141_A428FECorreoReceptorMailMensajeID[0] ;
				n428FECorreoReceptorMailMensajeID = BC000141_n428FECorreoReceptorMailMensajeID[0] ;
				A321FEFacturaIdUnico = BC000141_A321FEFacturaIdUnico[0] ;
				n321FEFacturaIdUnico = BC000141_n321FEFacturaIdUnico[0] ;
				A324FEFacturaSincronizada = BC000141_A324FEFacturaSincronizada[0] ;
				n324FEFacturaSincronizada = BC000141_n324FEFacturaSincronizada[0] ;
				A344FEFinInterfase = BC000141_A344FEFinInterfase[0] ;
				n344FEFinInterfase = BC000141_n344FEFinInterfase[0] ;
				A378FEIDUnico = BC000141_A378FEIDUnico[0] ;
				n378FEIDUnico = BC000141_n378FEIDUnico[0] ;
				A384FERespuestaConfirmada = BC000141_A384FERespuestaConfirmada[0] ;
				n384FERespuestaConfirmada = BC000141_n384FERespuestaConfirmada[0] ;
				A315FEQRImageName = BC000141_A315FEQRImageName[0] ;
				n315FEQRImageName = BC000141_n315FEQRImageName[0] ;
				// The QR image file name has no column of its own; it is copied from
				// FEQRImageName, which is why this line must stay after the line that loads
				// A315FEQRImageName. The same holds for the three derived file name and type
				// fields below. The order of the other assignments in this block does not matter,
				// because each one reads a different buffer.
				A314FEQRImage_Filename = A315FEQRImageName;
				A422FEPDFType = BC000141_A422FEPDFType[0] ;
				n422FEPDFType = BC000141_n422FEPDFType[0] ;
				// The PDF file type mirrors FEPDFType. It has no null flag of its own, so whether
				// it is meaningful is read from n422FEPDFType.
				A420FEPDF_Filetype = A422FEPDFType;
				A316FEQRImageType = BC000141_A316FEQRImageType[0] ;
				n316FEQRImageType = BC000141_n316FEQRImageType[0] ;
				// The QR image file type mirrors FEQRImageType; its null state is recorded in
				// n316FEQRImageType.
				A314FEQRImage_Filetype = A316FEQRImageType;
				A421FEPDFName = BC000141_A421FEPDFName[0] ;
				n421FEPDFName = BC000141_n421FEPDFName[0] ;
				// The PDF file name mirrors FEPDFName; its null state is recorded in
				// n421FEPDFName.
				A420FEPDF_Filename = A421FEPDFName;
				// EmpresaId comes near the end of the SELECT list and has no null flag. For a
				// found row it equals the @EmpresaId parameter, since the WHERE clause matched it
				// by equality.
				A1EmpresaId = BC000141_A1EmpresaId[0] ;
				// The QR image and the PDF are held in string fields, and getResults reads them
				// with getVarchar like every other string column.
				A314FEQRImage = BC000141_A314FEQRImage[0] ;
				n314FEQRImage = BC000141_n314FEQRImage[0] ;
				A420FEPDF = BC000141_A420FEPDF[0] ;
				n420FEPDF = BC000141_n420FEPDF[0] ;
			}
		}

		/// <summary>
		/// Moves cursor 39 to its next row and reloads, using the same reset-then-load pattern as
		/// ScanKeyStart0173. It reads from the cursor that ScanKeyStart0173 opened, so that call
		/// comes first. Once the rows run out, RcdFound73 stays 0 and the fields keep the last
		/// row's values.
		/// </summary>
		protected void ScanKeyNext0173( )
		{
			// readNext only moves the cursor; ScanKeyLoad0173 then decides from getStatus(39)
			// whether a row was reached.
			pr_default.readNext(39);
			// The flag is reset so that reading past the last row reports RcdFound73 = 0, even
			// though the previous row set it to 1.
			RcdFound73 = 0 ;
			ScanKeyLoad0173( ) ;
		}

		/// <summary>
		/// Builds the component around the given context. The context must be stored before
		/// initialize runs, because initialize passes this.context to the DataStoreProvider;
		/// swapping the two lines would hand the provider a null context.
		/// </summary>
		public facturaelectronica_bc( IGxContext context )
		{
			this.context = context;
			// After this call pr_default exists, so the scan methods can be used.
			initialize();
		}

		/// <summary>
		/// Builds the buffer list and the data store provider. The outer array has 40 slots so that
		/// it can be indexed by cursor number; only slot 39 is filled, matching the 39 used by
		/// execute, readNext and getStatus.
		/// </summary>
		public void initialize( )
		{
			Object[][] buffers = new Object[40][] ;
			// This order is the read order of getResults. Each value array takes the next SELECT
			// column, and a bool[] placed right after it records whether that column was NULL. For
			// example, BC000141_A157SobreId reads column 1 and BC000141_n157SobreId checks column
			// 1; BC000141_A236SobreEEId reads column 2; BC000141_A2FEFechaAlta reads column 3 and
			// BC000141_A3FECabId reads column 4, with no flags for those two. Adding, removing or
			// moving a column means changing the SELECT and this list together.
			buffers[39] = new Object[] { BC000141_A157SobreId, BC000141_n157SobreId, BC000141_A236SobreEEId,
			BC000141_n236SobreEEId, BC000141_A2FEFechaAlta, BC000141_A3FECabId, BC000141_A4FEIDDocTipoCFE,
			BC000141_n4FEIDDocTipoCFE, BC000141_A5FEIDDocSerie, BC000141_n5FEIDDocSerie, BC000141_A6FEIDDocNro,
			BC000141_n6FEIDDocNro, BC000141_A7FEIDDocFchEmis, BC000141_n7FEIDDocFchEmis,
			BC000141_A8FEIDDocTipoTraslado, BC000141_n8FEIDDocTipoTraslado, BC000141_A9FEIDDocPeriodoDesde,
			BC000141_n9FEIDDocPeriodoDesde, BC000141_A10FEIDDocPeriodoHasta, BC000141_n10FEIDDocPeriodoHasta,
			BC000141_A11FEIDDocMntBruto, BC000141_n11FEIDDocMntBruto, BC000141_A12FEIDDocFmaPago,
			BC000141_n12FEIDDocFmaPago, BC000141_A13FEIDDocFchVenc, BC000141_n13FEIDDocFchVenc,
			BC000141_A311FEIDDocClauVenta, BC000141_n311FEIDDocClauVenta, BC000141_A312FEIDDocModVenta,
			BC000141_n312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp, BC000141_n313FEIDDocViaTransp,
			BC000141_A435FEIDDocInfoAdicionalDoc, BC000141_n435FEIDDocInfoAdicionalDoc, BC000141_A14FEEMIRUCEmisor,
			BC000141_n14FEEMIRUCEmisor, BC000141_A15FEEMIRznSoc, BC000141_n15FEEMIRznSoc,
			BC000141_A16FEEMINomComercial, BC000141_n16FEEMINomComercial, BC000141_A17FEEMIGiroEmis,
			BC000141_n17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor, BC000141_n19FEEMICorreoEmisor,
			BC000141_A20FEEMIEmiSucursal, BC000141_n20FEEMIEmiSucursal, BC000141_A21FEEMICdgDGISucur,
			BC000141_n21FEEMICdgDGISucur, BC000141_A22FEEMIDomFiscal, BC000141_n22FEEMIDomFiscal,
			BC000141_A23FEEMICiudad, BC000141_n23FEEMICiudad, BC000141_A24FEEMIDepartamento,
			BC000141_n24FEEMIDepartamento, BC000141_A436FEEMIInfoAdicionalEmisor,
			BC000141_n436FEEMIInfoAdicionalEmisor, BC000141_A25FERECTipoDocRecep, BC000141_n25FERECTipoDocRecep,
			BC000141_A26FERECCodPaisRecep, BC000141_n26FERECCodPaisRecep, BC000141_A27FERECDocRecep,
			BC000141_n27FERECDocRecep, BC000141_A28FERECRznSocRecep, BC000141_n28FERECRznSocRecep,
			BC000141_A29FERECDirRecep, BC000141_n29FERECDirRecep, BC000141_A30FERECCiudadRecep,
			BC000141_n30FERECCiudadRecep, BC000141_A31FERECDeptoRecep, BC000141_n31FERECDeptoRecep,
			BC000141_A296FERECPaisRecep, BC000141_n296FERECPaisRecep, BC000141_A32FERECCP, BC000141_n32FERECCP,
			BC000141_A33FERECInfoAdicional, BC000141_n33FERECInfoAdicional, BC000141_A297FERECLugarDestEnt,
			BC000141_n297FERECLugarDestEnt, BC000141_A298FERECCompraId, BC000141_n298FERECCompraId,
			BC000141_A34FETOTTpoMoneda, BC000141_n34FETOTTpoMoneda, BC000141_A35FETOTTpoCambio,
			BC000141_n35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv, BC000141_n36FETOTMntNoGrv,
			BC000141_A37FETOTMntExpoyAsim, BC000141_n37FETOTMntExpoyAsim, BC000141_A38FETOTMntImpuestoPerc,
			BC000141_n38FETOTMntImpuestoPerc, BC000141_A39FETOTMntIVaenSusp, BC000141_n39FETOTMntIVaenSusp,
			BC000141_A40FETOTMntNetoIvaTasaMin, BC000141_n40FETOTMntNetoIvaTasaMin,
			BC000141_A41FETOTMntNetoIVATasaBasica, BC000141_n41FETOTMntNetoIVATasaBasica,
			BC000141_A42FETOTMntNetoIVAOtra, BC000141_n42FETOTMntNetoIVAOtra, BC000141_A43FETOTIVATasaMin,
			BC000141_n43FETOTIVATasaMin, BC000141_A44FETOTIVATasaBasica, BC000141_n44FETOTIVATasaBasica,
			BC000141_A45FETOTMntIVATasaMin, BC000141_n45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica,
			BC000141_n46FETOTMntIVATasaBasica, BC000141_A47FETOTMntIVAOtra, BC000141_n47FETOTMntIVAOtra,
			BC000141_A48FETOTMntTotal, BC000141_n48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido,
			BC000141_n49FETOTMntTotRetenido, BC000141_A433FETOTMntTotCredFisc, BC000141_n433FETOTMntTotCredFisc,
			BC000141_A50FETOTCantLinDet, BC000141_n50FETOTCantLinDet, BC000141_A54FETOTMontoNF,
			BC000141_n54FETOTMontoNF, BC000141_A55FETOTMntPagar, BC000141_n55FETOTMntPagar,
			BC000141_A102FECabTmstFirma, BC000141_n102FECabTmstFirma, BC000141_A103FECabEstadoFactura,
			BC000141_n103FECabEstadoFactura, BC000141_A224FECabAptaResumen, BC000141_n224FECabAptaResumen,
			BC000141_A104FECabFechaResumen, BC000141_n104FECabFechaResumen, BC000141_A225FECabSuperaTope,
			BC000141_n225FECabSuperaTope, BC000141_A105FECAEDnro, BC000141_n105FECAEDnro, BC000141_A106FECAEHnro,
			BC000141_n106FECAEHnro, BC000141_A107FECAENA, BC000141_n107FECAENA, BC000141_A108FECAEFA,
			BC000141_n108FECAEFA, BC000141_A109FECAEFVD, BC000141_n109FECAEFVD, BC000141_A403FECFRucEmisor,
			BC000141_n403FECFRucEmisor, BC000141_A404FECFTipoDocMdte, BC000141_n404FECFTipoDocMdte,
			BC000141_A405FECFPais, BC000141_n405FECFPais, BC000141_A406FECFDocMdte, BC000141_n406FECFDocMdte,
			BC000141_A407FECFNombreMdte, BC000141_n407FECFNombreMdte, BC000141_A154FEError, BC000141_n154FEError,
			BC000141_A156FEXMLFirmadoSinSobre, BC000141_n156FEXMLFirmadoSinSobre,
			BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_n209FEXMLFirmadoSinSobreAdenda, BC000141_A340FENroOrdId,
			BC000141_n340FENroOrdId, BC000141_A341FENroOrdIdEE, BC000141_n341FENroOrdIdEE, BC000141_A179FEAdenda,
			BC000141_n179FEAdenda, BC000141_A180FECorreoReceptor, BC000141_n180FECorreoReceptor, BC000141_A231FEHash,
			BC000141_n231FEHash, BC000141_A259FEQRLink, BC000141_n259FEQRLink, BC000141_A232FEEstadoEntreEmpresas,
			BC000141_n232FEEstadoEntreEmpresas, BC000141_A310FEFacturaEsExterna, BC000141_n310FEFacturaEsExterna,
			BC000141_A426FECorreoReceptorPDF, BC000141_n426FECorreoReceptorPDF,
			BC000141_A427FECorreoReceptorPDFEnviado, BC000141_n427FECorreoReceptorPDFEnviado,
			BC000141_A428FECorreoReceptorMailMensajeID, BC000141_n428FECorreoReceptorMailMensajeID,
			BC000141_A321FEFacturaIdUnico, BC000141_n321FEFacturaIdUnico, BC000141_A324FEFacturaSincronizada,
			BC000141_n324FEFacturaSincronizada, BC000141_A344FEFinInterfase, BC000141_n344FEFinInterfase,
			BC000141_A378FEIDUnico, BC000141_n378FEIDUnico, BC000141_A384FERespuestaConfirmada,
			BC000141_n384FERespuestaConfirmada, BC000141_A315FEQRImageName, BC000141_n315FEQRImageName,
			BC000141_A422FEPDFType, BC000141_n422FEPDFType, BC000141_A316FEQRImageType, BC000141_n316FEQRImageType,
			BC000141_A421FEPDFName, BC000141_n421FEPDFName, BC000141_A1EmpresaId, BC000141_A314FEQRImage,
			BC000141_n314FEQRImage, BC000141_A420FEPDF, BC000141_n420FEPDF} ;
			// The helper supplies the cursor definition and the bind and read logic. The buffers
			// are the arrays it fills, so ScanKeyLoad0173 sees each row through the [0] element of
			// the BC000141_ arrays.
			pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(), buffers);
		}

		/// <summary>
		/// Execution context given to the constructor; here it is only passed on to the data store
		/// provider.
		/// </summary>
		private IGxContext context ;
		/// <summary>
		/// Data store provider that runs cursor 39. It is created once in initialize and used by
		/// all three scan methods.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Found flag for the scan. It is 1 after a row was loaded, and 0 before the first load and
		/// after any start or next that reached no row.
		/// </summary>
		public short RcdFound73 ;
		/// <summary>
		/// The attribute fields mirror the current row and are grouped by .NET type to match the
		/// buffer arrays. They are public and hold the last loaded row until the next successful
		/// load overwrites them.
		/// </summary>
		public long A1EmpresaId, A3FECabId, A6FEIDDocNro, A21FEEMICdgDGISucur, A32FERECCP, A105FECAEDnro,
			A106FECAEHnro, A107FECAENA, A157SobreId, A236SobreEEId, A340FENroOrdId, A341FENroOrdIdEE,
			A428FECorreoReceptorMailMensajeID ;
		/// <summary>
		/// Short columns, filled from short[] buffers that getResults reads with getShort.
		/// </summary>
		public short A4FEIDDocTipoCFE, A8FEIDDocTipoTraslado, A11FEIDDocMntBruto, A12FEIDDocFmaPago,
			A25FERECTipoDocRecep, A50FETOTCantLinDet, A224FECabAptaResumen, A225FECabSuperaTope,
			A310FEFacturaEsExterna, A312FEIDDocModVenta, A313FEIDDocViaTransp, A324FEFacturaSincronizada,
			A344FEFinInterfase, A384FERespuestaConfirmada, A404FECFTipoDocMdte, A427FECorreoReceptorPDFEnviado ;
		/// <summary>
		/// Amount and rate columns, kept as decimal and read with getDecimal, so no binary
		/// floating-point conversion enters on the way in.
		/// </summary>
		public decimal A35FETOTTpoCambio, A36FETOTMntNoGrv, A37FETOTMntExpoyAsim, A38FETOTMntImpuestoPerc,
			A39FETOTMntIVaenSusp, A40FETOTMntNetoIvaTasaMin, A41FETOTMntNetoIVATasaBasica, A42FETOTMntNetoIVAOtra,
			A43FETOTIVATasaMin, A44FETOTIVATasaBasica, A45FETOTMntIVATasaMin, A46FETOTMntIVATasaBasica,
			A47FETOTMntIVAOtra, A48FETOTMntTotal, A49FETOTMntTotRetenido, A54FETOTMontoNF, A55FETOTMntPagar,
			A433FETOTMntTotCredFisc ;
		/// <summary>
		/// Date and timestamp columns, read with getGXDateTime; A2FEFechaAlta is also the second
		/// part of the scan key.
		/// </summary>
		public DateTime A2FEFechaAlta, A7FEIDDocFchEmis, A9FEIDDocPeriodoDesde, A10FEIDDocPeriodoHasta,
			A13FEIDDocFchVenc, A102FECabTmstFirma, A104FECabFechaResumen, A108FECAEFA, A109FECAEFVD ;
		/// <summary>
		/// Besides the string columns, this group holds the four derived _Filename and _Filetype
		/// fields, which have no buffer of their own and are set only by copying in
		/// ScanKeyLoad0173.
		/// </summary>
		public string A5FEIDDocSerie, A14FEEMIRUCEmisor, A15FEEMIRznSoc, A16FEEMINomComercial, A17FEEMIGiroEmis,
			A19FEEMICorreoEmisor, A20FEEMIEmiSucursal, A22FEEMIDomFiscal, A23FEEMICiudad, A24FEEMIDepartamento,
			A26FERECCodPaisRecep, A27FERECDocRecep, A28FERECRznSocRecep, A29FERECDirRecep, A30FERECCiudadRecep,
			A31FERECDeptoRecep, A33FERECInfoAdicional, A34FETOTTpoMoneda, A103FECabEstadoFactura, A154FEError,
			A156FEXMLFirmadoSinSobre, A179FEAdenda, A180FECorreoReceptor, A209FEXMLFirmadoSinSobreAdenda, A231FEHash,
			A232FEEstadoEntreEmpresas, A259FEQRLink, A296FERECPaisRecep, A297FERECLugarDestEnt, A298FERECCompraId,
			A311FEIDDocClauVenta, A314FEQRImage_Filename, A314FEQRImage_Filetype, A314FEQRImage, A315FEQRImageName,
			A316FEQRImageType, A321FEFacturaIdUnico, A378FEIDUnico, A403FECFRucEmisor, A405FECFPais, A406FECFDocMdte,
			A407FECFNombreMdte, A420FEPDF_Filetype, A420FEPDF_Filename, A420FEPDF, A421FEPDFName, A422FEPDFType,
			A426FECorreoReceptorPDF, A435FEIDDocInfoAdicionalDoc, A436FEEMIInfoAdicionalEmisor ;
		/// <summary>
		/// Null flags for the nullable columns. There are none for A1EmpresaId, A2FEFechaAlta,
		/// A3FECabId or the derived file name and type fields.
		/// </summary>
		public bool n4FEIDDocTipoCFE, n5FEIDDocSerie, n6FEIDDocNro, n7FEIDDocFchEmis, n8FEIDDocTipoTraslado,
			n9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta, n11FEIDDocMntBruto, n12FEIDDocFmaPago, n13FEIDDocFchVenc,
			n14FEEMIRUCEmisor, n15FEEMIRznSoc, n16FEEMINomComercial, n17FEEMIGiroEmis, n19FEEMICorreoEmisor,
			n20FEEMIEmiSucursal, n21FEEMICdgDGISucur, n22FEEMIDomFiscal, n23FEEMICiudad, n24FEEMIDepartamento,
			n25FERECTipoDocRecep, n26FERECCodPaisRecep, n27FERECDocRecep, n28FERECRznSocRecep, n29FERECDirRecep,
			n30FERECCiudadRecep, n31FERECDeptoRecep, n32FERECCP, n33FERECInfoAdicional, n34FETOTTpoMoneda,
			n35FETOTTpoCambio, n36FETOTMntNoGrv, n37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp,
			n40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin,
			n44FETOTIVATasaBasica, n45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra,
			n48FETOTMntTotal, n49FETOTMntTotRetenido, n50FETOTCantLinDet, n54FETOTMontoNF, n55FETOTMntPagar,
			n102FECabTmstFirma, n103FECabEstadoFactura, n104FECabFechaResumen, n105FECAEDnro, n106FECAEHnro,
			n107FECAENA, n108FECAEFA, n109FECAEFVD, n154FEError, n156FEXMLFirmadoSinSobre, n157SobreId, n179FEAdenda,
			n180FECorreoReceptor, n209FEXMLFirmadoSinSobreAdenda, n224FECabAptaResumen, n225FECabSuperaTope,
			n231FEHash, n232FEEstadoEntreEmpresas, n236SobreEEId, n259FEQRLink, n296FERECPaisRecep,
			n297FERECLugarDestEnt, n298FERECCompraId, n310FEFacturaEsExterna, n311FEIDDocClauVenta,
			n312FEIDDocModVenta, n313FEIDDocViaTransp, n314FEQRImage, n315FEQRImageName, n316FEQRImageType,
			n321FEFacturaIdUnico, n324FEFacturaSincronizada, n340FENroOrdId, n341FENroOrdIdEE, n344FEFinInterfase,
			n378FEIDUnico, n384FERespuestaConfirmada, n403FECFRucEmisor, n404FECFTipoDocMdte, n405FECFPais,
			n406FECFDocMdte, n407FECFNombreMdte, n420FEPDF, n421FEPDFName, n422FEPDFType, n426FECorreoReceptorPDF,
			n427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, n433FETOTMntTotCredFisc,
			n435FEIDDocInfoAdicionalDoc, n436FEEMIInfoAdicionalEmisor ;
		/// <summary>
		/// One-element arrays let the data store write a row's value in place, and ScanKeyLoad0173
		/// reads it back at index 0. The element type decides which reader getResults uses; for
		/// example, every long[] here, including BC000141_A1EmpresaId, is filled by getLong.
		/// </summary>
		private long[] BC000141_A157SobreId = new long[1], BC000141_A236SobreEEId = new long[1],
			BC000141_A3FECabId = new long[1], BC000141_A6FEIDDocNro = new long[1],
			BC000141_A21FEEMICdgDGISucur = new long[1], BC000141_A32FERECCP = new long[1],
			BC000141_A105FECAEDnro = new long[1], BC000141_A106FECAEHnro = new long[1],
			BC000141_A107FECAENA = new long[1], BC000141_A340FENroOrdId = new long[1],
			BC000141_A341FENroOrdIdEE = new long[1], BC000141_A428FECorreoReceptorMailMensajeID = new long[1],
			BC000141_A1EmpresaId = new long[1] ;
		/// <summary>
		/// short[] buffers, filled by getShort in getResults.
		/// </summary>
		private short[] BC000141_A4FEIDDocTipoCFE = new short[1], BC000141_A8FEIDDocTipoTraslado = new short[1],
			BC000141_A11FEIDDocMntBruto = new short[1], BC000141_A12FEIDDocFmaPago = new short[1],
			BC000141_A312FEIDDocModVenta = new short[1], BC000141_A313FEIDDocViaTransp = new short[1],
			BC000141_A25FERECTipoDocRecep = new short[1], BC000141_A50FETOTCantLinDet = new short[1],
			BC000141_A224FECabAptaResumen = new short[1], BC000141_A225FECabSuperaTope = new short[1],
			BC000141_A404FECFTipoDocMdte = new short[1], BC000141_A310FEFacturaEsExterna = new short[1],
			BC000141_A427FECorreoReceptorPDFEnviado = new short[1], BC000141_A324FEFacturaSincronizada = new short[1],
			BC000141_A344FEFinInterfase = new short[1], BC000141_A384FERespuestaConfirmada = new short[1] ;
		/// <summary>
		/// decimal[] buffers, filled by getDecimal in getResults.
		/// </summary>
		private decimal[] BC000141_A35FETOTTpoCambio = new decimal[1], BC000141_A36FETOTMntNoGrv = new decimal[1],
			BC000141_A37FETOTMntExpoyAsim = new decimal[1], BC000141_A38FETOTMntImpuestoPerc = new decimal[1],
			BC000141_A39FETOTMntIVaenSusp = new decimal[1], BC000141_A40FETOTMntNetoIvaTasaMin = new decimal[1],
			BC000141_A41FETOTMntNetoIVATasaBasica = new decimal[1], BC000141_A42FETOTMntNetoIVAOtra = new decimal[1],
			BC000141_A43FETOTIVATasaMin = new decimal[1], BC000141_A44FETOTIVATasaBasica = new decimal[1],
			BC000141_A45FETOTMntIVATasaMin = new decimal[1], BC000141_A46FETOTMntIVATasaBasica = new decimal[1],
			BC000141_A47FETOTMntIVAOtra = new decimal[1], BC000141_A48FETOTMntTotal = new decimal[1],
			BC000141_A49FETOTMntTotRetenido = new decimal[1], BC000141_A433FETOTMntTotCredFisc = new decimal[1],
			BC000141_A54FETOTMontoNF = new decimal[1], BC000141_A55FETOTMntPagar = new decimal[1] ;
		/// <summary>
		/// DateTime[] buffers, filled by getGXDateTime in getResults.
		/// </summary>
		private DateTime[] BC000141_A2FEFechaAlta = new DateTime[1], BC000141_A7FEIDDocFchEmis = new DateTime[1],
			BC000141_A9FEIDDocPeriodoDesde = new DateTime[1], BC000141_A10FEIDDocPeriodoHasta = new DateTime[1],
			BC000141_A13FEIDDocFchVenc = new DateTime[1], BC000141_A102FECabTmstFirma = new DateTime[1],
			BC000141_A104FECabFechaResumen = new DateTime[1], BC000141_A108FECAEFA = new DateTime[1],
			BC000141_A109FECAEFVD = new DateTime[1] ;
		/// <summary>
		/// string[] is the fallback case in getResults. Every buffer that is not bool, long, short,
		/// decimal or DateTime must therefore be a string[], or the cast there throws
		/// InvalidCastException.
		/// </summary>
		private string[] BC000141_A5FEIDDocSerie = new string[1], BC000141_A311FEIDDocClauVenta = new string[1],
			BC000141_A435FEIDDocInfoAdicionalDoc = new string[1], BC000141_A14FEEMIRUCEmisor = new string[1],
			BC000141_A15FEEMIRznSoc = new string[1], BC000141_A16FEEMINomComercial = new string[1],
			BC000141_A17FEEMIGiroEmis = new string[1], BC000141_A19FEEMICorreoEmisor = new string[1],
			BC000141_A20FEEMIEmiSucursal = new string[1], BC000141_A22FEEMIDomFiscal = new string[1],
			BC000141_A23FEEMICiudad = new string[1], BC000141_A24FEEMIDepartamento = new string[1],
			BC000141_A436FEEMIInfoAdicionalEmisor = new string[1], BC000141_A26FERECCodPaisRecep = new string[1],
			BC000141_A27FERECDocRecep = new string[1], BC000141_A28FERECRznSocRecep = new string[1],
			BC000141_A29FERECDirRecep = new string[1], BC000141_A30FERECCiudadRecep = new string[1],
			BC000141_A31FERECDeptoRecep = new string[1], BC000141_A296FERECPaisRecep = new string[1],
			BC000141_A33FERECInfoAdicional = new string[1], BC000141_A297FERECLugarDestEnt = new string[1],
			BC000141_A298FERECCompraId = new string[1], BC000141_A34FETOTTpoMoneda = new string[1],
			BC000141_A103FECabEstadoFactura = new string[1], BC000141_A403FECFRucEmisor = new string[1],
			BC000141_A405FECFPais = new string[1], BC000141_A406FECFDocMdte = new string[1],
			BC000141_A407FECFNombreMdte = new string[1], BC000141_A154FEError = new string[1],
			BC000141_A156FEXMLFirmadoSinSobre = new string[1],
			BC000141_A209FEXMLFirmadoSinSobreAdenda = new string[1], BC000141_A179FEAdenda = new string[1],
			BC000141_A180FECorreoReceptor = new string[1], BC000141_A231FEHash = new string[1],
			BC000141_A259FEQRLink = new string[1], BC000141_A232FEEstadoEntreEmpresas = new string[1],
			BC000141_A426FECorreoReceptorPDF = new string[1], BC000141_A321FEFacturaIdUnico = new string[1],
			BC000141_A378FEIDUnico = new string[1], BC000141_A315FEQRImageName = new string[1],
			BC000141_A422FEPDFType = new string[1], BC000141_A316FEQRImageType = new string[1],
			BC000141_A421FEPDFName = new string[1], BC000141_A314FEQRImage = new string[1],
			BC000141_A420FEPDF = new string[1] ;
		/// <summary>
		/// Null-flag buffers. Each one is filled from the column read just before it in
		/// buffers[39], so it must sit immediately after its value buffer in that list.
		/// </summary>
		private bool[] BC000141_n157SobreId = new bool[1], BC000141_n236SobreEEId = new bool[1],
			BC000141_n4FEIDDocTipoCFE = new bool[1], BC000141_n5FEIDDocSerie = new bool[1],
			BC000141_n6FEIDDocNro = new bool[1], BC000141_n7FEIDDocFchEmis = new bool[1],
			BC000141_n8FEIDDocTipoTraslado = new bool[1], BC000141_n9FEIDDocPeriodoDesde = new bool[1],
			BC000141_n10FEIDDocPeriodoHasta = new bool[1], BC000141_n11FEIDDocMntBruto = new bool[1],
			BC000141_n12FEIDDocFmaPago = new bool[1], BC000141_n13FEIDDocFchVenc = new bool[1],
			BC000141_n311FEIDDocClauVenta = new bool[1], BC000141_n312FEIDDocModVenta = new bool[1],
			BC000141_n313FEIDDocViaTransp = new bool[1], BC000141_n435FEIDDocInfoAdicionalDoc = new bool[1],
			BC000141_n14FEEMIRUCEmisor = new bool[1], BC000141_n15FEEMIRznSoc = new bool[1],
			BC000141_n16FEEMINomComercial = new bool[1], BC000141_n17FEEMIGiroEmis = new bool[1],
			BC000141_n19FEEMICorreoEmisor = new bool[1], BC000141_n20FEEMIEmiSucursal = new bool[1],
			BC000141_n21FEEMICdgDGISucur = new bool[1], BC000141_n22FEEMIDomFiscal = new bool[1],
			BC000141_n23FEEMICiudad = new bool[1], BC000141_n24FEEMIDepartamento = new bool[1],
			BC000141_n436FEEMIInfoAdicionalEmisor = new bool[1], BC000141_n25FERECTipoDocRecep = new bool[1],
			BC000141_n26FERECCodPaisRecep = new bool[1], BC000141_n27FERECDocRecep = new bool[1],
			BC000141_n28FERECRznSocRecep = new bool[1], BC000141_n29FERECDirRecep = new bool[1],
			BC000141_n30FERECCiudadRecep = new bool[1], BC000141_n31FERECDeptoRecep = new bool[1],
			BC000141_n296FERECPaisRecep = new bool[1], BC000141_n32FERECCP = new bool[1],
			BC000141_n33FERECInfoAdicional = new bool[1], BC000141_n297FERECLugarDestEnt = new bool[1],
			BC000141_n298FERECCompraId = new bool[1], BC000141_n34FETOTTpoMoneda = new bool[1],
			BC000141_n35FETOTTpoCambio = new bool[1], BC000141_n36FETOTMntNoGrv = new bool[1],
			BC000141_n37FETOTMntExpoyAsim = new bool[1], BC000141_n38FETOTMntImpuestoPerc = new bool[1],
			BC000141_n39FETOTMntIVaenSusp = new bool[1], BC000141_n40FETOTMntNetoIvaTasaMin = new bool[1],
			BC000141_n41FETOTMntNetoIVATasaBasica = new bool[1], BC000141_n42FETOTMntNetoIVAOtra = new bool[1],
			BC000141_n43FETOTIVATasaMin = new bool[1], BC000141_n44FETOTIVATasaBasica = new bool[1],
			BC000141_n45FETOTMntIVATasaMin = new bool[1], BC000141_n46FETOTMntIVATasaBasica = new bool[1],
			BC000141_n47FETOTMntIVAOtra = new bool[1], BC000141_n48FETOTMntTotal = new bool[1],
			BC000141_n49FETOTMntTotRetenido = new bool[1], BC000141_n433FETOTMntTotCredFisc = new bool[1],
			BC000141_n50FETOTCantLinDet = new bool[1], BC000141_n54FETOTMontoNF = new bool[1],
			BC000141_n55FETOTMntPagar = new bool[1], BC000141_n102FECabTmstFirma = new bool[1],
			BC000141_n103FECabEstadoFactura = new bool[1], BC000141_n224FECabAptaResumen = new bool[1],
			BC000141_n104FECabFechaResumen = new bool[1], BC000141_n225FECabSuperaTope = new bool[1],
			BC000141_n105FECAEDnro = new bool[1], BC000141_n106FECAEHnro = new bool[1],
			BC000141_n107FECAENA = new bool[1], BC000141_n108FECAEFA = new bool[1],
			BC000141_n109FECAEFVD = new bool[1], BC000141_n403FECFRucEmisor = new bool[1],
			BC000141_n404FECFTipoDocMdte = new bool[1], BC000141_n405FECFPais = new bool[1],
			BC000141_n406FECFDocMdte = new bool[1], BC000141_n407FECFNombreMdte = new bool[1],
			BC000141_n154FEError = new bool[1], BC000141_n156FEXMLFirmadoSinSobre = new bool[1],
			BC000141_n209FEXMLFirmadoSinSobreAdenda = new bool[1], BC000141_n340FENroOrdId = new bool[1],
			BC000141_n341FENroOrdIdEE = new bool[1], BC000141_n179FEAdenda = new bool[1],
			BC000141_n180FECorreoReceptor = new bool[1], BC000141_n231FEHash = new bool[1],
			BC000141_n259FEQRLink = new bool[1], BC000141_n232FEEstadoEntreEmpresas = new bool[1],
			BC000141_n310FEFacturaEsExterna = new bool[1], BC000141_n426FECorreoReceptorPDF = new bool[1],
			BC000141_n427FECorreoReceptorPDFEnviado = new bool[1],
			BC000141_n428FECorreoReceptorMailMensajeID = new bool[1], BC000141_n321FEFacturaIdUnico = new bool[1],
			BC000141_n324FEFacturaSincronizada = new bool[1], BC000141_n344FEFinInterfase = new bool[1],
			BC000141_n378FEIDUnico = new bool[1], BC000141_n384FERespuestaConfirmada = new bool[1],
			BC000141_n315FEQRImageName = new bool[1], BC000141_n422FEPDFType = new bool[1],
			BC000141_n316FEQRImageType = new bool[1], BC000141_n421FEPDFName = new bool[1],
			BC000141_n314FEQRImage = new bool[1], BC000141_n420FEPDF = new bool[1] ;
	}

	/// <summary>
	/// Defines the single SQL statement behind cursor 39, binds its three key parameters and
	/// unpacks each fetched row into the buffers that facturaelectronica_bc reads.
	/// </summary>
	public class facturaelectronica_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns 40 cursor slots with only index 39 set, so cursor number 39 maps to def[0], the
		/// one definition. The other slots stay null.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// This must run before def[0] is used, because def is null until cursorDefinitions
			// first builds it.
			cursorDefinitions();
			ICursor[] cursors = new ICursor[40] ;
			cursors[39] = new ForEachCursor(def[0]) ;
			return cursors ;
		}

		/// <summary>
		/// The field is static, so the definition is built once and shared by every instance of the
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy build: only a call that finds def still null creates it, and later calls reuse
			// the same array.
			if ( def == null )
			{
				Object[] prmBC000141;
				// Parameter descriptors in bind order: @EmpresaId as decimal with precision 10,
				// @FEFechaAlta as DateTime and @FECabId as decimal with precision 18.
				// setParameters binds positions 1 to 3 in this same order.
				prmBC000141 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FECabId",SqlDbType.Decimal,18,0}
				};
				// The column order of this SELECT is the order getResults reads, so it must match
				// buffers[39] one for one. All three key columns are matched by equality and also
				// named in the ORDER BY, so any rows come back sorted by key. The NOLOCK table
				// hint makes SQL Server read the table without taking shared locks.
				def= new CursorDef[] {
					new CursorDef("BC000141", "SELECT [SobreId], [SobreEEId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocFchEmis], [FEIDDocTipoTraslado], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta], [FEIDDocViaTransp], [FEIDDocInfoAdicionalDoc], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FEEMIInfoAdicionalEmisor], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECPaisRecep], [FERECCP], [FERECInfoAdicional], [FERECLugarDestEnt], [FERECCompraId], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTMntTotCredFisc], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar], [FECabTmstFirma], [FECabEstadoFactura], [FECabAptaResumen], [FECabFechaResumen], [FECabSuperaTope], [FECAEDnro], [FECAEHnro], [FECAENA], [FECAEFA], [FECAEFVD], [FECFRucEmisor], [FECFTipoDocMdte], [FECFPais], [FECFDocMdte], [FECFNombreMdte], [FEError], [FEXMLFirmadoSinSobre], [FEXMLFirmadoSinSobreAdenda], [FENroOrdId], [FENroOrdIdEE], [FEAdenda], [FECorreoReceptor], [FEHash], [FEQRLink], [FEEstadoEntreEmpresas], [FEFacturaEsExterna], [FECorreoReceptorPDF], [FECorreoReceptorPDFEnviado], [FECorreoReceptorMailMensajeID], [FEFacturaIdUnico], [FEFacturaSincronizada], [FEFinInterfase], [FEIDUnico], [FERespuestaConfirmada], [FEQRImageName], [FEPDFType], [FEQRImageType], [FEPDFName], [EmpresaId], [FEQRImage], [FEPDF] FROM [FacturaElectronica] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000141,100, 0,false,false )
				};
			}
		}

		/* Cursor 39 reads its buffers in their order, a bool[] buffer being the null flag of the column just read. */
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Walks buf in order with a running column index i that starts at 0. Value arrays
			// pre-increment i, so the first column read is 1; a bool[] does not advance i and
			// calls wasNull on the column just read. For example, long[], bool[], long[],
			// DateTime[] leads to getLong(1), wasNull(1), getLong(2), getGXDateTime(3). The cursor
			// argument is not consulted.
			int i = 0 ;
			// Visiting buf in array order is what ties each buffer to its SELECT column, since
			// buffers carry no column names.
			foreach ( Object b in buf )
			{
				// The type pattern picks the reader from the array type alone; the buffer's name
				// plays no part in how a column is read.
				switch ( b )
				{
					// A bool[] placed first in buf would test index 0 before any column was read.
					// In buffers[39], every bool[] follows a value buffer.
					case bool[] n : n[0] = rslt.wasNull(i) ; break ;
					// The increment comes before the read, so this reads the next column and
					// leaves i pointing at it for a following null flag.
					case long[] l : l[0] = rslt.getLong(++i) ; break ;
					case short[] h : h[0] = rslt.getShort(++i) ; break ;
					case decimal[] d : d[0] = rslt.getDecimal(++i) ; break ;
					case DateTime[] t : t[0] = rslt.getGXDateTime(++i) ; break ;
					// Every array not matched above is cast to string[] and read with getVarchar;
					// any other buffer type would throw InvalidCastException here.
					default : ((string[]) b)[0] = rslt.getVarchar(++i) ; break ;
				}
			}
		}

		/// <summary>
		/// Binds the three key parameters from the object array that ScanKeyStart0173 passes to
		/// execute, in the order EmpresaId, FEFechaAlta, FECabId. The cursor argument is not used.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// These are unboxing casts. parms[0] and parms[2] must be boxed long and parms[1] a
			// boxed DateTime, which holds because they come from the long fields A1EmpresaId and
			// A3FECabId and the DateTime field A2FEFechaAlta. A boxed int or decimal would throw
			// InvalidCastException.
			stmt.SetParameter(1, (long)parms[0]);
			stmt.SetParameter(2, (DateTime)parms[1]);
			// FECabId is bound as long even though its descriptor declares decimal with precision
			// 18.
			stmt.SetParameter(3, (long)parms[2]);
		}
	}
}
