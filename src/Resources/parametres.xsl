<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>

  <xsl:template match="/ParametresInstallation">
    <html>
      <body>
        <h2>ADMINISTRATIF</h2>
        <xsl:for-each select="AdministratifDTO">
          <p>
            <xsl:value-of select="LibelleCabinet"/><br/>
            <xsl:value-of select="Nom"/>&#160;<xsl:value-of select="Prenom"/><br/>
            <xsl:value-of select="Profession"/><br/>
            ADELI : <xsl:value-of select="NumeroAdeli"/><br/>
            SIRET : <xsl:value-of select="NumeroSiret"/><br/>
            Région : <xsl:value-of select="RegionSCOR"/>
          </p>
          <p>
            <xsl:value-of select="Adresse"/><br/>
            <xsl:value-of select="CodePostal"/>&#160;<xsl:value-of select="Ville"/>
          </p>
          <p>
            <xsl:value-of select="TelephoneFixe"/> (Fixe)<br/>
            <xsl:value-of select="TelephoneMobile"/> (Portable)<br/>
            <xsl:value-of select="Fax"/> (Fax)<br/>
            <xsl:value-of select="Courriel"/>
          </p>
        </xsl:for-each>

        <h2>HORAIRES DE CONTACT</h2>
        <p>
          <xsl:call-template name="lignes">
            <xsl:with-param name="texte" select="ContactDTO/TexteLibre"/>
          </xsl:call-template>
        </p>

        <h2>MATERIEL</h2>
        <xsl:for-each select="MaterielDTO">
          <p>
            Processeur : <xsl:value-of select="Processeur"/><br/>
            N° série Processeur : <xsl:value-of select="ProcesseurSerial"/><br/>
            Fréquence Processeur : <xsl:value-of select="ProcesseurClockSpeed"/><br/>
            RAM : <xsl:value-of select="RAM"/><br/>
            Système : <xsl:value-of select="SystemName"/> - <xsl:value-of select="SystemVersion"/><br/>
            Système Sérial Number : <xsl:value-of select="SystemSerialNumber"/><br/>
            Définition : <xsl:value-of select="DefinitionHorizontale"/>x<xsl:value-of select="DefinitionVerticale"/>
          </p>
          <p>Disques/Partitions :</p>
          <ul>
            <xsl:for-each select="Disques/DisqueDurDTO">
              <li>Nom : <xsl:value-of select="Nom"/>, Place : <xsl:value-of select="PlaceLibre"/></li>
            </xsl:for-each>
          </ul>
          <p>Imprimantes :</p>
          <ul>
            <xsl:for-each select="Imprimantes/ImprimanteDTO">
              <li>Nom : <xsl:value-of select="Nom"/>, Port : <xsl:value-of select="PortName"/>, Local : <xsl:value-of select="Local"/></li>
            </xsl:for-each>
          </ul>
          <p>Ports Série :</p>
          <ul>
            <xsl:for-each select="PortsSerie/PortSerieDTO">
              <li>Nom : <xsl:value-of select="Caption"/>, DeviceID : <xsl:value-of select="DeviceID"/></li>
            </xsl:for-each>
          </ul>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>

  <!-- Les sauts de ligne des horaires sont enregistrés sous la forme {|} -->
  <xsl:template name="lignes">
    <xsl:param name="texte"/>
    <xsl:choose>
      <xsl:when test="contains($texte, '{|}')">
        <xsl:value-of select="substring-before($texte, '{|}')"/><br/>
        <xsl:call-template name="lignes">
          <xsl:with-param name="texte" select="substring-after($texte, '{|}')"/>
        </xsl:call-template>
      </xsl:when>
      <xsl:otherwise>
        <xsl:value-of select="$texte"/>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
