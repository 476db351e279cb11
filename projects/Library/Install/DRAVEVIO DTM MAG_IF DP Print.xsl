<?xml version="1.0" encoding="utf-8"?>
<!-- The DTM print's stylesheet: the comment before each template names a page; the "Options" template goes into every page. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <!-- Options -->
  <xsl:template match="Option"/>
  <!-- Identification -->
  <xsl:template match="/">
    <html><body>
      <h1><xsl:value-of select="Device/Type"/></h1>
      <table>
        <tr><td>Tag</td><td><xsl:value-of select="Device/Tag"/></td></tr>
        <tr><td>Transmitter ID</td><td><xsl:value-of select="Device/TransmitterId"/></td></tr>
        <tr><td>Sensor ID</td><td><xsl:value-of select="Device/SensorId"/></td></tr>
        <tr><td>Sensor tag</td><td><xsl:value-of select="Device/SensorTag"/></td></tr>
        <tr><td>Sensor location tag</td><td><xsl:value-of select="Device/SensorLocTag"/></td></tr>
        <tr><td>Qv max</td><td><xsl:value-of select="Device/QvMax"/></td></tr>
        <tr><td>Qm max</td><td><xsl:value-of select="Device/QmMax"/></td></tr>
        <tr><td>Date</td><td><xsl:value-of select="Device/Date"/></td></tr>
      </table>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
