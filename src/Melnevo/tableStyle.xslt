<?xml version="1.0" encoding="utf-8"?>
<!-- Muestra un XML como tablas HTML: una por nodo, con sus atributos y sus nodos hijos anidados. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>
  <xsl:template match="/">
    <html>
      <head><title><xsl:value-of select="local-name(*)"/></title></head>
      <body style="font-family: sans-serif; font-size: 9pt"><xsl:apply-templates select="*"/></body>
    </html>
  </xsl:template>
  <xsl:template match="*">
    <table border="1" cellspacing="0" cellpadding="2" width="100%">
      <tr><th colspan="2" align="left"><xsl:value-of select="local-name()"/></th></tr>
      <xsl:for-each select="@*">
        <tr><td><xsl:value-of select="local-name()"/></td><td><xsl:value-of select="."/></td></tr>
      </xsl:for-each>
      <xsl:if test="normalize-space(text())">
        <tr><td colspan="2"><xsl:value-of select="text()"/></td></tr>
      </xsl:if>
      <xsl:if test="*">
        <tr><td colspan="2"><xsl:apply-templates select="*"/></td></tr>
      </xsl:if>
    </table>
  </xsl:template>
</xsl:stylesheet>
